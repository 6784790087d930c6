using Sunny.UI;

namespace Obsalin;

/// <summary>Texts of the program's buttons.</summary>
public class CT : BaseConfig<CT>
{
    public string Start { get; set; } = "Start";
    public string Stop { get; set; } = "Stop";
}
