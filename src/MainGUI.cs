using UnityEngine;

/// <summary>
/// The game's main screen: the main menu and the top bar.
/// </summary>
public class MainGUI : MonoBehaviour
{
	public static MainGUI Instance;
	public GameObject MainMenu;
	public Transform Top;

	void Awake()
	{
		Instance = this;
	}

	public void SetActivMainMenu(bool active)
	{
		MainMenu.SetActive(active);
	}
}
