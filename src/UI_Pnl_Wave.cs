using UnityEngine;

/// <summary>
/// The panel that announces a wave.
/// </summary>
public class UI_Pnl_Wave : MonoBehaviour
{
	public UnityEngine.UI.Text Title;
}
