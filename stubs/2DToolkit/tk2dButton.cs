// Stand-in for 2D Toolkit's tk2dButton (a plain stand-in): a component that can be enabled or
// disabled; pressing it is done by calling the script's public method.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
}
