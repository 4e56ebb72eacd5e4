// Stand-in of the platform (not the platform itself): page and control classes over System.Web's.
// Nothing draws them: the platform's renderer is not rebuilt.
namespace Welririx.UI.Web.Controls
{
    using System;
    using System.Collections.Generic;
    using Welririx.Core;
    using Welririx.UI.Web.Rules;

    /// <summary>A command that the module adds to the page for the client.</summary>
    public class PageCommand
    {
        public PageCommand(string name, params object[] args)
        {
            Name = name;
            Args = args;
        }

        public string Name { get; private set; }
        public object[] Args { get; private set; }
    }

    public class CmdSetCurrentTab : PageCommand
    {
        public CmdSetCurrentTab(string tabPane, string tab) : base("SetCurrentTab", tabPane, tab) { }
    }

    public partial class Page : System.Web.UI.Page
    {
        internal Action<AppletRequest> Sink { get; set; }

        /// <summary>The file name of the page that the applet shows.</summary>
        public string ViewPage { get; set; }

        public void AddCommand(PageCommand command)
        {
            if (Sink != null) Sink(new AppletRequest("PageCommand", command.Name, null, command.Args));
        }
    }

    public class InfoViewerPage : Page { }

    /// <summary>The state of a grid: what it binds and which rows the user deleted.</summary>
    public class GridState
    {
        public GridState(string bind, params object[] deletedKeys)
        {
            Bind = bind;
            DeletedKeys = new List<object>(deletedKeys);
        }

        internal Applet Owner { get; set; }
        public string Bind { get; private set; }
        public List<object> DeletedKeys { get; private set; }

        public Result AcceptEdits()
        {
            DeletedKeys.Clear();
            return Result.Success;
        }

        public Result Refresh(bool all)
        {
            if (Owner != null) Owner.Record("GridRefresh", Bind, null);
            return Result.Success;
        }
    }

    public class EditBox : System.Web.UI.WebControls.TextBox { }
    public class DropDownBox : System.Web.UI.WebControls.DropDownList { }
    public class CheckBox : System.Web.UI.WebControls.CheckBox { }
    public class Button : System.Web.UI.WebControls.Button { }
    public class Label : System.Web.UI.WebControls.Label { }
    public class GroupBox : System.Web.UI.WebControls.Panel { }
    public class GroupArea : System.Web.UI.WebControls.Panel { }
    public class Grid : System.Web.UI.WebControls.GridView { }
    public class GridColumn : System.Web.UI.WebControls.BoundField { }
    public class NavigationBar : System.Web.UI.WebControls.WebControl { }
    public class SearchRange : System.Web.UI.WebControls.WebControl { }
    public class SearchGridLayout : System.Web.UI.WebControls.WebControl { }
    public class GridMapCoordinatorControl : System.Web.UI.WebControls.WebControl { }
    public class UserControlContainer : System.Web.UI.WebControls.PlaceHolder { }
    public class AssetControl : System.Web.UI.UserControl { }
    public class HTMLComments : System.Web.UI.WebControls.WebControl { }
    public class AttachmentsCtl : System.Web.UI.WebControls.WebControl { }
    public class TabPane : System.Web.UI.WebControls.WebControl { }

    public class TabPage : System.Web.UI.WebControls.WebControl
    {
        public string AppletId { get; set; }
        public string Method { get; set; }
        public string Content { get; private set; }

        public Result LoadContent(string controlUrl)
        {
            Content = controlUrl;
            return Result.Success;
        }
    }
}

namespace Welririx.Property
{
    public class AddressControl : System.Web.UI.UserControl { }
}
