namespace Welririx.AssetManagement.Reservoir
{
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>
    /// This class provides the business rules for the components of a service inspection type.
    /// </summary>
    public class RINSServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
    {
        #region [ PROPERTIES ]

        /// <summary>
        /// Property definitions to abstract the information used in this class.
        /// Reservoir Instrumentation needs to refer to Reservoir Instrumentation values.
        /// </summary>

        protected override string m_MON_SERVTYPES
        {
            // Moniker of the inspection type whose components are listed.
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionType"; }
        }

        #endregion

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // Registered after the base defaults under the alias InspType.
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionType", "InspType");
            return result;
        }
    }
}
