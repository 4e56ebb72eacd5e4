// Stand-in of the platform (not the platform itself): more controls and page commands.
namespace Welririx.UI.Web.Controls
{
    public class TextTemplate : System.Web.UI.WebControls.Literal { }

    /// <summary>Shows a validation message on a control.</summary>
    public class CmdSetValidationMsg : PageCommand
    {
        public CmdSetValidationMsg(string control, string message) : base("SetValidationMsg", control, message) { }
    }

    /// <summary>Sets an attribute of a control on the client.</summary>
    public class CmdSetControlAttribute : PageCommand
    {
        public CmdSetControlAttribute(string control, string attribute, object value) : base("SetControlAttribute", control, attribute, value) { }
    }
}
