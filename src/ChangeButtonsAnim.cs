/*
 * Reveals a set of buttons in timed steps. Start shows two buttons, then t1 to t4 each show three
 * more, half a second apart, by chaining Invoke calls. After t4 the chain calls t2 again, so t2,
 * t3 and t4 keep running every half second. Activating buttons that are already active has no
 * visible effect.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeButtonsAnim : MonoBehaviour
{
    /// <summary>
    /// The array must hold at least 14 entries, indices 0 to 13, or the first step that reaches a
    /// missing index throws.
    /// </summary>
    public GameObject[] Buttons;
	void Start ()
	{
	    Buttons[0].SetActive(true);
        Buttons[5].SetActive(true);
        // Invoke looks up the method by its name string, so renaming t1 to t4 requires changing
        // these strings too. The delay follows scaled game time.
        Invoke("t1",.5f);
	}

    void t1()
    {
        Buttons[1].SetActive(true);
        Buttons[6].SetActive(true);
        Buttons[10].SetActive(true);
        Invoke("t2", .5f);
    }
    void t2()
    {
        Buttons[2].SetActive(true);
        Buttons[7].SetActive(true);
        Buttons[11].SetActive(true);
        Invoke("t3", .5f);
    }
    void t3()
    {
        Buttons[3].SetActive(true);
        Buttons[8].SetActive(true);
        Buttons[12].SetActive(true);
        Invoke("t4", .5f);
    }
    void t4()
    {
        Buttons[4].SetActive(true);
        Buttons[9].SetActive(true);
        Buttons[13].SetActive(true);
        Invoke("t2", .5f);
    }
}
