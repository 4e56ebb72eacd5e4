// Stand-in of the platform (not the platform itself): modal windows and the state kept between
// requests. A modal page opens on the same applet (InitialLoad runs with Page.ViewPage set to the
// page's file name); closing it can run a rule of the applet as the next request.
namespace Welririx.UI.Web.Rules
{
    using Welririx.Core;

    public partial class Applet
    {
        string m_PageBeforeModal;

        public Result OpenModalWindow(string url, int width, int height, string title)
        {
            Record("ModalWindow", url, title, width, height);
            m_PageBeforeModal = Page.ViewPage;
            return ShowPage(url);
        }

        /// <summary>Closes the modal page and runs the named rule of the applet as the next request.</summary>
        public Result CloseModalView(string ruleName)
        {
            CloseModal(ruleName);
            SaveStateSettings(false);
            return RunRule(ruleName);
        }

        /// <summary>Closes the modal page; nothing else runs.</summary>
        public Result CloseModalView(bool runRule)
        {
            CloseModal(null);
            return Result.Success;
        }

        void CloseModal(string ruleName)
        {
            Record("CloseModal", Page.ViewPage, ruleName);
            Page.ViewPage = m_PageBeforeModal;
        }

        public virtual Result DefaultCancelRule() { return Result.Success; }

        protected virtual void CleanUpStateSettings() { }

        public void SaveStateValue(string name, object value) { m_State[name] = value; }

        public void ClearStateValue(string name) { m_State.Remove(name); }
    }
}
