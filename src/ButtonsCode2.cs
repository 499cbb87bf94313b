using UnityEngine;

/// <summary>
/// Level 2's controller, of which the scripts use only the Banner flag that the level-end and
/// tuning buttons clear.
/// </summary>
public class ButtonsCode2 : MonoBehaviour
{
	public static bool Banner;
}
