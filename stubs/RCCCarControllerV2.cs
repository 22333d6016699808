// Stand-in for the car-physics controller asset: no physics; the host sets the rear right wheel and the speed.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public WheelCollider RearRightWheelCollider;
    public float speed;
}
