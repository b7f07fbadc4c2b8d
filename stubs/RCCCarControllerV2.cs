// Stand-in for the car controller of the outside vehicle package: it does not drive; it holds
// the two members the game's scripts use, which the host can set and read.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public float speed;
	public bool steeringWheelControl;
}
