/*
 * Configures the generic service-inspection creation applet for the asset type keyed indwastenode.
 * Every property override returns a constant: the page path and file name, the asset label and
 * type key, the access-group path for inspection types, and the fully qualified names of the
 * IndWaste component and applet types. SetDefaultValues runs the base defaults first and then
 * registers five IndWaste components in CompList. The applet names point at classes in this
 * namespace, such as IWNDCompTypeSearchApplet and IWNDUpdateServiceInspApplet.
 */
using System.Data.SqlClient;
using System.Web;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.ePathway;
using Welririx.UI.Web.Controls;
using Welririx.Exceptions;
using Welririx.Utils;

namespace Welririx.AssetManagement.IndWaste
{
  public class IWNDCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
  {

    #region Private Const
    protected override string m_PAGE_CREATESERVINSP
    {
      get
      {
        // Built from PagePath, so it follows wherever the base places its pages; the file name
        // repeats m_PAGE_CREATESERVINSPNAME, so change both together.
        return this.PagePath + "/IndWasteNode/IWNDCreateServiceInspection.aspx";
      }
    }
    protected override string m_PAGE_CREATESERVINSPNAME
    {
      get
      {
        return "IWNDCreateServiceInspection.aspx";
      }
    }

    protected override string m_ASSETNAME
    {
      get
      {
        return "Industrial Waste Node";
      }
    }

    protected override string m_ASSETTYPE
    {
      get
      {
        return "indwastenode";
      }
    }

    protected override string m_InspTypeAccessGroupPath
    {
      get
      {
        // Identical to the value in IWNDUpdateServiceInspApplet; keep the two in step when moving
        // inspection types to another access group.
        return "Asset Management/Industrial Waste/Node/Inspections/";
      }
    }

    protected override string m_MON_SERVINSPTYPE
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType";
      }
    }

    protected override string m_MON_SERVINSPTYPEDETAIL
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeDetail";
      }
    }

    protected override string m_MON_SERVINSP
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspection";
      }
    }

    protected override string m_MON_INDXHIST
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDIndexHistory";
      }
    }

    protected override string m_MON_SERVINSPTYPEINDX
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeIndex";
      }
    }

    protected override string m_MON_SERVINSPTYPEOBS
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation";
      }
    }

    protected override string m_MON_SERVINSPTYPESEV
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObSeverity";
      }
    }

    protected override string m_MON_SERVINSPOBS
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionObservation";
      }
    }

    protected override string m_MON_SAMPLEUNIT
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDInspectionSampleUnit";
      }
    }

    protected override string m_APP_INFOVIEWER
    {
      get
      {
        // Names IWNDUpdateServiceInspApplet in this namespace; the string is not checked by the
        // compiler, so renaming that class needs a change here too.
        return "Welririx.AssetManagement.IndWaste.IWNDUpdateServiceInspApplet";
      }
    }

    protected override string m_APP_INFOBUTTON
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDOpenInstructionApplet";
      }
    }


    protected override string m_APP_SEVERSEARCH
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceObsSeveritySearchApplet";
      }
    }

    protected override string m_APP_OBSSEARCH
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceObsSearchApplet";
      }
    }

    protected override string m_APP_COMPTYPESEARCH
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDCompTypeSearchApplet";
      }
    }

    #endregion
    #region Private Methods
    protected override Result SetDefaultValues()
    {
      // Base defaults are set first; the registrations below run whatever _res holds, and only the
      // base result is returned, so a failed base call still leaves these entries added.
      Result _res = base.SetDefaultValues();
      // Register the component and specific method that will be used through the page.
      CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspection", "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWNDIndexHistoryCollection", "IndexHistories");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType", "ServiceInspType");
      // Observations are registered twice, as the collection type under ServiceInspObservations
      // and as the single type under ServiceInspObservation.
      CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionObservationCollection", "ServiceInspObservations");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionObservation", "ServiceInspObservation");
      return _res;
    }
    #endregion
  }
}
