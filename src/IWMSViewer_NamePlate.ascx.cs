/*
 * Code-behind for a name-plate user control with no declared controls. It has no OnInit wiring, so
 * Page_Load runs only if the page framework binds it by name.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security.Authentication;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    ///		Summary description for NamePlate.
    /// </summary>
    public class IWMSViewer_NamePlate : System.Web.UI.UserControl
    {

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
    }
}
