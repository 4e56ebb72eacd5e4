namespace Welririx.AssetManagement.Reservoir
{
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>
    /// This class represents a selected Reservoir Instrumentation service inspection type observation.  
    /// The class is responsible for all business rules of a Reservoir Instrumentation 
    /// inspection type observation.
    /// </summary>
    public class RINSServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        #region [ PROPERTIES ]

        /// <summary>
        /// Property definitions to abstract the information used in this class.
        /// Reservoir Instrumentation needs to refer to Reservoir Instrumentation values.
        /// </summary>

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceObsDetailPopApplet"; }
        }
        #endregion

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The aliases come from the base constants, so they follow any change made in the base
            // class.
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return result;
        }
    }
}
