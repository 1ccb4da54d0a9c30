using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNInspObsPosSearchApplet.
    /// </summary>
    public class IWMNInspObsPosSearchApplet : AssetInspObsPosSearchApplet
	{
        /// <summary>
        /// Service Inspection Obervation Position 
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNInspectionObservationPosition"</value>
        protected override string m_MONIKER
        {
            // Same moniker as m_MON_SERVINSPOBSPOS in both create applets.
            get { return "Welririx.AssetManagement.IndWaste.IWMNInspectionObservationPosition"; }
        }
        
        /// <summary>
        /// Column Name
        /// </summary>
        /// <value>"IWMNInspectionObservationPosition"</value>
        protected override string m_BIND
        {
            get { return "IWMNInspectionObservationPosition"; }
        }

        /// <summary>
        /// Perform the Service Observation Position Search
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        public override Result PerformSearch()
        {
            // Unlike the observation and severity searches, no parent filter is applied here. The
            // result is Success combined with whatever the base search returns.
            Result r = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();
            
            // Call the base search
            r += base.PerformSearch();

            return r;
        }
    }
}
