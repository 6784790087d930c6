/*
 * One scraped listing: its address and the texts read from its page.
 */
namespace Obsalin.Shared;

public class Lead
{
    public string Url { get; set; }
    public string Title { get; set; }
    public string Name { get; set; }
    public string Phone { get; set; }
    public string Address { get; set; }
}
