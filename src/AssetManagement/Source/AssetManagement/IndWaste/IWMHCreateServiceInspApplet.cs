/*
 * Configures the base create-service-inspection applet for the IWMH asset family. It returns page
 * paths, display and type labels, business-object monikers and the type names of companion
 * applets, all of which AssetCreateServiceInspApplet reads. The related IWMH classes in this
 * namespace are therefore reached only through the full type-name strings given here, not through
 * type references. SetDefaultValues lets the base fill its defaults first and then registers five
 * IWMH monikers in CompList under short keys.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;

using Welririx.Core;
using Welririx.Core.Web;
using Welririx.Core.Security;
using Welririx.Core.Base;
using Welririx.Core.Business;
using Welririx.Core.Validation;
using Welririx.Core.Search;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Base.Navigator;
using Welririx.UI.Base.Navigator.Controls;
using Welririx.AssetManagement;
using Welririx.Address;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
        /// <summary>
        /// Full page path built on the base PagePath; its file name must match
        /// m_PAGE_CREATESERVINSPNAME below, which holds the same name without the folder.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP { get { return base.PagePath + "/IndWasteManhole/IWMHCreateServiceInspection.aspx"; } }
        protected override string m_PAGE_CREATESERVINSPNAME { get { return "IWMHCreateServiceInspection.aspx"; } }
        protected override string m_ASSETNAME { get { return "Industrial Waste Manhole"; } }
        protected override string m_ASSETTYPE { get { return "indwastemanhole"; } }
        /// <summary>
        /// The same path string, trailing slash included, is returned by
        /// IWMHServiceInspTypeInfoApplet and IWMHUpdateServiceInspApplet, so a change here should
        /// be made in all three.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Industrial Waste/Manhole/Inspections/"; } }
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeDetail"; } }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspection"; } }
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.IndWaste.IWMHIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionObservation"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.IndWaste.IWMHInspectionSampleUnit"; } }
        /// <summary>
        /// Each companion applet is named by a string that must match a class name in this
        /// namespace exactly, for example IWMHCompTypeSearchApplet for m_APP_COMPTYPESEARCH; the
        /// compiler will not catch a mismatch.
        /// </summary>
        protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.IndWaste.IWMHUpdateServiceInspApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.IndWaste.IWMHOpenInstructionApplet"; } }
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.IndWaste.IWMHCompTypeSearchApplet"; } }

        #region SetDefaultValues

        /// <summary>
        /// The base runs first and the IWMH entries are added whether or not it succeeded; the
        /// caller gets the base Result, so the Add calls cannot change it.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result theResult;
            theResult = base.SetDefaultValues();
            // The first three keys, ServiceInsp, IndexHistories and ServiceInspType, repeat the
            // pairs that IWMHUpdateServiceInspApplet registers for the same monikers.
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspection", "ServiceInsp");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHIndexHistoryCollection", "IndexHistories");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType", "ServiceInspType");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionObservationCollection", "ServiceInspObservations");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionObservation", "ServiceInspObservation");
            return theResult;
        }

        #endregion SetDefaultValues

    }
}
