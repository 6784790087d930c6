/*
 * A listing address waiting to be read, and whether it has been.
 */
namespace Obsalin.Shared;

public class LeadTarget
{
    public string Url { get; set; }
    public bool IsDone { get; set; }
}
