/*
 * Configures the shared inspection lookup applet for lift stations with its control path and asset
 * type number, and deletes an inspection by first loading the lift-station inspection with that
 * key.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.SearchResult;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
    {
        #region Protected Variables

        protected override string PageUrl
        {
            get
            {
                return base.PagePath + "/IndWasteLiftStation/IWLSLookupServiceInsp.ascx";
            }
        }

        protected override int m_AssetType
        {
            get
            {
                return 80;
            }
        }
        #endregion

        protected override Result DeleteInspection(int InspKey)
        {
            Result rRetVal = Result.Success;
              
            // The new component gets the key through the lift-station inspection interface before
            // it is loaded.
            IComponent aComp = (IComponent)NewComponent("Welririx.AssetManagement.IndWaste.IWLSServiceInspection", CurrentUser);
            ((IIWLSServiceInspectionBase)aComp).InspectionNumber = InspKey;
            
            rRetVal = aComp.LoadByKey();
            // Delete runs only when the load succeeded and found a row; a key with no row returns
            // the load result without deleting, and a failed load is returned as it is.
            if (rRetVal.IsSuccess && false == rRetVal.IsNoDataFound)
                rRetVal = aComp.Delete();
                    
            return rRetVal;                
        }
    }
}
