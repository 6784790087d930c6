// Stand-in for the Sunny.UI control library (not served by any registry): only the form bases
// and the shared config that the project uses.
using System.Windows.Forms;

namespace Sunny.UI;

public class UIForm : Form
{
}

/// <summary>A dialog whose OK and Cancel buttons close it with DialogResult OK / Cancel.</summary>
public class UIEditForm : UIForm
{
    public UIEditForm()
    {
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
        CancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        AcceptButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
        buttons.Controls.AddRange(new[] { (Control)CancelButton, (Control)AcceptButton });
        Controls.Add(buttons);
    }
}

public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
{
    public static TConfig Current { get; } = new TConfig();
}
