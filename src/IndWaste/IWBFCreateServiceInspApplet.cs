/*
 * Supplies every name the shared inspection-creation applet needs to work on backflow preventer
 * inspections: the creation page and its file name, a display name, a lowercase type key, the
 * access group path, business-object monikers, and the applets it hands off to. Once an inspection
 * exists, the info viewer is the backflow update applet. Observations are chosen through the
 * backflow severity, observation and component-type search applets, all defined in this document.
 * SetDefaultValues registers the inspection, index history and inspection type, plus both the
 * single observation and the observation collection.
 */
namespace Welririx.AssetManagement.IndWaste
{
  using Welririx.Common;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Logging;
  using Welririx.UI.Web.Controls;

  using Welririx.AssetManagement;

  /// <summary>
  /// Class that corresponds to Create Service Inspection Applet of Indusrial Waste Backflow Preventer
  /// </summary>
  public class IWBFCreateServiceInspApplet :
    AssetCreateServiceInspApplet
  {
    /// <summary>
    /// Full page path built on PagePath; the next property returns just the file name of the same
    /// page.
    /// </summary>
    protected override          string  m_PAGE_CREATESERVINSP
    {
      get { return PagePath + "/IndWasteBackflow/IWBFCreateServiceInspection.aspx"; }
    }

    protected override          string  m_PAGE_CREATESERVINSPNAME
    {
      get { return "IWBFCreateServiceInspection.aspx"; }
    }

    /// <summary>
    /// Display name, distinct from the lowercase key "indwastebackflow" returned by m_ASSETTYPE.
    /// </summary>
    protected override          string	  m_ASSETNAME
    {
      get { return "Industrial Waste Backflow"; }
    }
    
    protected override			string	m_ASSETTYPE
    {
      get { return "indwastebackflow";	}
    }

    protected override			string m_InspTypeAccessGroupPath
    {
      get { return "Asset Management/Industrial Waste/Backflow Preventer/Inspections/";	}
    }

    protected override			string	m_MON_SERVINSPTYPE
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType"; }
    }
    protected override			string	m_MON_SERVINSPTYPEDETAIL
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeDetail"; }
    }
    protected override			string	m_MON_SERVINSP
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspection"; }
    }
    protected override			string	m_MON_INDXHIST
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFIndexHistory"; }
    }
    protected override			string	m_MON_SERVINSPTYPEINDX
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeIndex"; }
    }
    protected override			string	m_MON_SERVINSPTYPEOBS
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation"; }
    }
    protected override			string	m_MON_SERVINSPTYPESEV
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObSeverity"; }
    }
    protected override			string	m_MON_SERVINSPOBS
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionObservation"; }
    }
    protected override			string	m_MON_SAMPLEUNIT
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFInspectionSampleUnit";	}
    }
    /// <summary>
    /// The update applet in this document, which takes over the inspection after creation.
    /// </summary>
    protected override			string 	m_APP_INFOVIEWER
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFUpdateServiceInspApplet";	}
    }
    protected override			string 	m_APP_INFOBUTTON
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFOpenInstructionApplet";	}
    }

    /// <summary>
    /// These three return the same applet names as the observation create applet's matching
    /// overrides.
    /// </summary>
    protected override			string 	m_APP_SEVERSEARCH
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceObsSeveritySearchApplet";	}
    }
    protected override			string 	m_APP_OBSSEARCH
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceObsSearchApplet";	}
    }
    protected override			string 	m_APP_COMPTYPESEARCH
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFCompTypeSearchApplet";	}
    }

    /// <summary>
    /// Five components are registered after the base defaults. The first three use the same
    /// monikers and keys as the update applet, and the last uses the same key as the observation
    /// create applet. The base result is returned unchanged.
    /// </summary>
    protected override Result SetDefaultValues ()
    {
      Result result = base.SetDefaultValues();

      //This applet will need these objects
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspection",                 "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFIndexHistoryCollection",            "IndexHistories");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType",             "ServiceInspType");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionObservationCollection", "ServiceInspObservations");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionObservation",      "ServiceInspObservation");

      return result;
    }
  }
}
