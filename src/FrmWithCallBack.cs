/*
 * An empty subclass of Sunny.UI's UIForm that adds no behaviour.
 */
using Sunny.UI;

namespace Obsalin;

public class FrmWithCallBack : UIForm
{
}
