using UnityEngine;

public partial class ControlScript : MonoBehaviour
{
}
