/*
 * Overrides one base moniker for the IWMH instruction applet, which IWMHCreateServiceInspApplet
 * and IWMHUpdateServiceInspApplet both name as their info-button applet.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Welririx.AssetManagement;

using Welririx.AssetManagement.IndWaste; 

using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Base;
using Welririx.Core.Web;
using Welririx.Core.Validation;
using Welririx.Core.Data;
using Welririx.Core.Search;

using Welririx.UI.Web;
using Welririx.UI.Validation;
using Welririx.UI.Web.Controls;
using Welririx.UI.Base.Viewer;
using Welririx.UI.Base.UserInterface;
using Welririx.UI.Layout;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
        /// <summary>
        /// Although the property is m_MON_SERVINSP, the value is the inspection-type moniker, not
        /// the service-inspection moniker other classes return under that name.
        /// </summary>
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType"; } }
	}
}
