// Stand-in of the platform (not the platform itself): what the inspection pages' code-behinds use of
// the page class. Nothing draws them.
namespace Welririx.UI.Web.Controls
{
    public partial class Page
    {
        public string HeaderTitle { get; set; }
    }
}
