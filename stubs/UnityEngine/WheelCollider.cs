// Stand-in for the Unity engine's WheelCollider: no physics; the ground contact it reports is whatever the host
// last set with SetGroundHit.
namespace UnityEngine
{
    public class WheelCollider : Component
    {
        public float suspensionDistance;
        WheelHit groundHit;
        bool grounded;

        /// <summary>Host only: the contact the wheel reports from now on.</summary>
        public void SetGroundHit(WheelHit hit)
        {
            groundHit = hit;
            grounded = true;
        }

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = groundHit;
            return grounded;
        }
    }

    public struct WheelHit
    {
        public float sidewaysSlip;
    }
}
