/*
 * Configures the base detail-page select applet for industrial waste. Only its moniker and bind
 * name are overridden.
 */
namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNServiceDetailPageSelectApplet.
    /// </summary>
    public class IWMNServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
    {
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionDetail"; } }
    	    /// <summary>
    	    /// The bind name is the bare class name, without the namespace prefix that the moniker
    	    /// carries.
    	    /// </summary>
    	    protected override string m_BIND { get { return "IWMNServiceInspectionDetail"; } }
    }
}
