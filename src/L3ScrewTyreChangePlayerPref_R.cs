/*
 * Sets up a tyre-change step and records which of six tyre choices the player picked. Start hides
 * the four hand hints, shows the four starting tyre sprites and writes 0 to all six keys L3Tyre_R1
 * through L3Tyre_R6. The public methods Tyre1 to Tyre6 are choice handlers. All six run the same
 * scene setup and differ only in which of those keys they set to 1, so after any call exactly one
 * key holds 1. The setup also writes static fields owned by L3TyreL2 and L3ScrewTyre2Transform, so
 * a choice affects state beyond this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3ScrewTyreChangePlayerPref_R : MonoBehaviour
{
	/// <summary>
	/// Screwdriver object that every choice handler activates; ScrewDriver2_1 is the transform the
	/// handlers move back to a fixed start pose.
	/// </summary>
	public GameObject ScrewDriver2;

	public Transform ScrewDriver2_1;

	/// <summary>
	/// Four arrow objects, switched on together by every choice handler.
	/// </summary>
	public GameObject Arrow1;

	public GameObject Arrow1F2;

	public GameObject Arrow1F3;

	public GameObject Arrow1F4;

	/// <summary>
	/// Four ring objects. Each must carry both an L3TyreL2 component and a BoxCollider2D, because
	/// every handler fetches and enables both, and a missing component makes GetComponent return
	/// null and the enabled assignment throw.
	/// </summary>
	public GameObject RingL1;

	public GameObject RingL2;

	public GameObject RingL3;

	public GameObject RingL4;

	/// <summary>
	/// Starting tyre objects whose SpriteRenderer is turned on in Start and off by a choice, so the
	/// default tyres show only until the player picks; each needs a SpriteRenderer.
	/// </summary>
	public GameObject StartTyre1;

	public GameObject StartTyre2;

	public GameObject StartTyre3;

	public GameObject StartTyre4;

	/// <summary>
	/// Objects whose Animator is enabled by a choice; each must have an Animator component or the
	/// handler throws.
	/// </summary>
	public GameObject Tyre1Anim;

	public GameObject Tyre2Anim;

	public GameObject Tyre3Anim;

	public GameObject Tyre4Anim;

	public GameObject TyreChoicePannel;

	/// <summary>
	/// Hand hint objects, hidden both in Start and again by every choice handler.
	/// </summary>
	public GameObject Hand1;

	public GameObject Hand1F2;

	public GameObject Hand1F3;

	public GameObject Hand1F4;

	/// <summary>
	/// Resets state when the component starts, so a fresh scene begins with no tyre chosen: all six
	/// L3Tyre_R keys are overwritten with 0 rather than read from an earlier session.
	/// </summary>
	private void Start()
	{
		Hand1.SetActive(false);
		Hand1F2.SetActive(false);
		Hand1F3.SetActive(false);
		Hand1F4.SetActive(false);
		StartTyre1.GetComponent<SpriteRenderer>().enabled = true;
		StartTyre2.GetComponent<SpriteRenderer>().enabled = true;
		StartTyre3.GetComponent<SpriteRenderer>().enabled = true;
		StartTyre4.GetComponent<SpriteRenderer>().enabled = true;
		// Writing the full set of six keys clears any choice a previous play left in PlayerPrefs.
		PlayerPrefs.SetInt("L3Tyre_R1", 0);
		PlayerPrefs.SetInt("L3Tyre_R2", 0);
		PlayerPrefs.SetInt("L3Tyre_R3", 0);
		PlayerPrefs.SetInt("L3Tyre_R4", 0);
		PlayerPrefs.SetInt("L3Tyre_R5", 0);
		PlayerPrefs.SetInt("L3Tyre_R6", 0);
	}

	/// <summary>
	/// Handler for the first tyre choice: scene setup first, then the keys are written last. The
	/// other five handlers repeat this same setup.
	/// </summary>
	public void Tyre1()
	{
		// Both fields are static, so these values apply to every instance of L3TyreL2 and
		// L3ScrewTyre2Transform, not only the rings referenced here.
		L3TyreL2.CheckComplete = true;
		L3ScrewTyre2Transform.dragging = false;
		// Returns the screwdriver to one fixed world position and a 180-degree turn about Y on
		// every choice, so each pick starts the tool from the same pose whatever happened before.
		ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
		ScrewDriver2_1.localEulerAngles = new Vector3(0f, 180f, 0f);
		ScrewDriver2.SetActive(true);
		Arrow1.SetActive(true);
		Arrow1F2.SetActive(true);
		Arrow1F3.SetActive(true);
		Arrow1F4.SetActive(true);
		// Ring scripts and their colliders are enabled together, so the rings can again be hit by
		// 2D physics queries and mouse events while their behaviour runs.
		RingL1.GetComponent<L3TyreL2>().enabled = true;
		RingL2.GetComponent<L3TyreL2>().enabled = true;
		RingL3.GetComponent<L3TyreL2>().enabled = true;
		RingL4.GetComponent<L3TyreL2>().enabled = true;
		RingL1.GetComponent<BoxCollider2D>().enabled = true;
		RingL2.GetComponent<BoxCollider2D>().enabled = true;
		RingL3.GetComponent<BoxCollider2D>().enabled = true;
		RingL4.GetComponent<BoxCollider2D>().enabled = true;
		// Only four animators exist for six choices, so every choice starts all four regardless of
		// which tyre was picked.
		Tyre1Anim.GetComponent<Animator>().enabled = true;
		Tyre2Anim.GetComponent<Animator>().enabled = true;
		Tyre3Anim.GetComponent<Animator>().enabled = true;
		Tyre4Anim.GetComponent<Animator>().enabled = true;
		Hand1.SetActive(false);
		Hand1F2.SetActive(false);
		Hand1F3.SetActive(false);
		Hand1F4.SetActive(false);
		// Only the renderers are turned off, so the StartTyre objects stay active and keep running
		// their other components, just invisibly.
		StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
		TyreChoicePannel.SetActive(false);
		// One-hot record of the choice: R1 becomes 1 and the other five become 0. Example: calling
		// Tyre3 after Tyre1 leaves R1 at 0 and R3 at 1, because every handler rewrites all six
		// keys rather than only its own.
		PlayerPrefs.SetInt("L3Tyre_R1", 1);
		PlayerPrefs.SetInt("L3Tyre_R2", 0);
		PlayerPrefs.SetInt("L3Tyre_R3", 0);
		PlayerPrefs.SetInt("L3Tyre_R4", 0);
		PlayerPrefs.SetInt("L3Tyre_R5", 0);
		PlayerPrefs.SetInt("L3Tyre_R6", 0);
	}

	/// <summary>
	/// Same setup as Tyre1; only the key it marks differs.
	/// </summary>
	public void Tyre2()
	{
		L3TyreL2.CheckComplete = true;
		L3ScrewTyre2Transform.dragging = false;
		ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
		ScrewDriver2_1.localEulerAngles = new Vector3(0f, 180f, 0f);
		ScrewDriver2.SetActive(true);
		Arrow1.SetActive(true);
		Arrow1F2.SetActive(true);
		Arrow1F3.SetActive(true);
		Arrow1F4.SetActive(true);
		RingL1.GetComponent<L3TyreL2>().enabled = true;
		RingL2.GetComponent<L3TyreL2>().enabled = true;
		RingL3.GetComponent<L3TyreL2>().enabled = true;
		RingL4.GetComponent<L3TyreL2>().enabled = true;
		RingL1.GetComponent<BoxCollider2D>().enabled = true;
		RingL2.GetComponent<BoxCollider2D>().enabled = true;
		RingL3.GetComponent<BoxCollider2D>().enabled = true;
		RingL4.GetComponent<BoxCollider2D>().enabled = true;
		Tyre1Anim.GetComponent<Animator>().enabled = true;
		Tyre2Anim.GetComponent<Animator>().enabled = true;
		Tyre3Anim.GetComponent<Animator>().enabled = true;
		Tyre4Anim.GetComponent<Animator>().enabled = true;
		Hand1.SetActive(false);
		Hand1F2.SetActive(false);
		Hand1F3.SetActive(false);
		Hand1F4.SetActive(false);
		StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
		TyreChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3Tyre_R1", 0);
		// Marks choice 2 and clears the other five keys.
		PlayerPrefs.SetInt("L3Tyre_R2", 1);
		PlayerPrefs.SetInt("L3Tyre_R3", 0);
		PlayerPrefs.SetInt("L3Tyre_R4", 0);
		PlayerPrefs.SetInt("L3Tyre_R5", 0);
		PlayerPrefs.SetInt("L3Tyre_R6", 0);
	}

	/// <summary>
	/// Same setup as Tyre1, with animators enabled before colliders. Both are enabled within one
	/// call, so the swapped order changes nothing visible.
	/// </summary>
	public void Tyre3()
	{
		L3TyreL2.CheckComplete = true;
		L3ScrewTyre2Transform.dragging = false;
		ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
		ScrewDriver2_1.localEulerAngles = new Vector3(0f, 180f, 0f);
		ScrewDriver2.SetActive(true);
		Arrow1.SetActive(true);
		Arrow1F2.SetActive(true);
		Arrow1F3.SetActive(true);
		Arrow1F4.SetActive(true);
		RingL1.GetComponent<L3TyreL2>().enabled = true;
		RingL2.GetComponent<L3TyreL2>().enabled = true;
		RingL3.GetComponent<L3TyreL2>().enabled = true;
		RingL4.GetComponent<L3TyreL2>().enabled = true;
		Tyre1Anim.GetComponent<Animator>().enabled = true;
		Tyre2Anim.GetComponent<Animator>().enabled = true;
		Tyre3Anim.GetComponent<Animator>().enabled = true;
		Tyre4Anim.GetComponent<Animator>().enabled = true;
		RingL1.GetComponent<BoxCollider2D>().enabled = true;
		RingL2.GetComponent<BoxCollider2D>().enabled = true;
		RingL3.GetComponent<BoxCollider2D>().enabled = true;
		RingL4.GetComponent<BoxCollider2D>().enabled = true;
		Hand1.SetActive(false);
		Hand1F2.SetActive(false);
		Hand1F3.SetActive(false);
		Hand1F4.SetActive(false);
		StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
		TyreChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3Tyre_R1", 0);
		PlayerPrefs.SetInt("L3Tyre_R2", 0);
		// Marks choice 3 and clears the rest.
		PlayerPrefs.SetInt("L3Tyre_R3", 1);
		PlayerPrefs.SetInt("L3Tyre_R4", 0);
		PlayerPrefs.SetInt("L3Tyre_R5", 0);
		PlayerPrefs.SetInt("L3Tyre_R6", 0);
	}

	/// <summary>
	/// Same setup as Tyre3; marks choice 4.
	/// </summary>
	public void Tyre4()
	{
		L3TyreL2.CheckComplete = true;
		L3ScrewTyre2Transform.dragging = false;
		ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
		ScrewDriver2_1.localEulerAngles = new Vector3(0f, 180f, 0f);
		ScrewDriver2.SetActive(true);
		Arrow1.SetActive(true);
		Arrow1F2.SetActive(true);
		Arrow1F3.SetActive(true);
		Arrow1F4.SetActive(true);
		RingL1.GetComponent<L3TyreL2>().enabled = true;
		RingL2.GetComponent<L3TyreL2>().enabled = true;
		RingL3.GetComponent<L3TyreL2>().enabled = true;
		RingL4.GetComponent<L3TyreL2>().enabled = true;
		Tyre1Anim.GetComponent<Animator>().enabled = true;
		Tyre2Anim.GetComponent<Animator>().enabled = true;
		Tyre3Anim.GetComponent<Animator>().enabled = true;
		Tyre4Anim.GetComponent<Animator>().enabled = true;
		RingL1.GetComponent<BoxCollider2D>().enabled = true;
		RingL2.GetComponent<BoxCollider2D>().enabled = true;
		RingL3.GetComponent<BoxCollider2D>().enabled = true;
		RingL4.GetComponent<BoxCollider2D>().enabled = true;
		Hand1.SetActive(false);
		Hand1F2.SetActive(false);
		Hand1F3.SetActive(false);
		Hand1F4.SetActive(false);
		StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
		TyreChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3Tyre_R1", 0);
		PlayerPrefs.SetInt("L3Tyre_R2", 0);
		PlayerPrefs.SetInt("L3Tyre_R3", 0);
		// Marks choice 4 and clears the rest.
		PlayerPrefs.SetInt("L3Tyre_R4", 1);
		PlayerPrefs.SetInt("L3Tyre_R5", 0);
		PlayerPrefs.SetInt("L3Tyre_R6", 0);
	}

	/// <summary>
	/// Same setup as Tyre3; marks choice 5.
	/// </summary>
	public void Tyre5()
	{
		L3TyreL2.CheckComplete = true;
		L3ScrewTyre2Transform.dragging = false;
		ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
		ScrewDriver2_1.localEulerAngles = new Vector3(0f, 180f, 0f);
		ScrewDriver2.SetActive(true);
		Arrow1.SetActive(true);
		Arrow1F2.SetActive(true);
		Arrow1F3.SetActive(true);
		Arrow1F4.SetActive(true);
		RingL1.GetComponent<L3TyreL2>().enabled = true;
		RingL2.GetComponent<L3TyreL2>().enabled = true;
		RingL3.GetComponent<L3TyreL2>().enabled = true;
		RingL4.GetComponent<L3TyreL2>().enabled = true;
		Tyre1Anim.GetComponent<Animator>().enabled = true;
		Tyre2Anim.GetComponent<Animator>().enabled = true;
		Tyre3Anim.GetComponent<Animator>().enabled = true;
		Tyre4Anim.GetComponent<Animator>().enabled = true;
		RingL1.GetComponent<BoxCollider2D>().enabled = true;
		RingL2.GetComponent<BoxCollider2D>().enabled = true;
		RingL3.GetComponent<BoxCollider2D>().enabled = true;
		RingL4.GetComponent<BoxCollider2D>().enabled = true;
		Hand1.SetActive(false);
		Hand1F2.SetActive(false);
		Hand1F3.SetActive(false);
		Hand1F4.SetActive(false);
		StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
		TyreChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3Tyre_R1", 0);
		PlayerPrefs.SetInt("L3Tyre_R2", 0);
		PlayerPrefs.SetInt("L3Tyre_R3", 0);
		PlayerPrefs.SetInt("L3Tyre_R4", 0);
		// Marks choice 5 and clears the rest.
		PlayerPrefs.SetInt("L3Tyre_R5", 1);
		PlayerPrefs.SetInt("L3Tyre_R6", 0);
	}

	/// <summary>
	/// Same setup as Tyre3; marks choice 6.
	/// </summary>
	public void Tyre6()
	{
		L3TyreL2.CheckComplete = true;
		L3ScrewTyre2Transform.dragging = false;
		ScrewDriver2_1.transform.position = new Vector3(-683.52f, 897.2f, -30f);
		ScrewDriver2_1.localEulerAngles = new Vector3(0f, 180f, 0f);
		ScrewDriver2.SetActive(true);
		Arrow1.SetActive(true);
		Arrow1F2.SetActive(true);
		Arrow1F3.SetActive(true);
		Arrow1F4.SetActive(true);
		RingL1.GetComponent<L3TyreL2>().enabled = true;
		RingL2.GetComponent<L3TyreL2>().enabled = true;
		RingL3.GetComponent<L3TyreL2>().enabled = true;
		RingL4.GetComponent<L3TyreL2>().enabled = true;
		Tyre1Anim.GetComponent<Animator>().enabled = true;
		Tyre2Anim.GetComponent<Animator>().enabled = true;
		Tyre3Anim.GetComponent<Animator>().enabled = true;
		Tyre4Anim.GetComponent<Animator>().enabled = true;
		RingL1.GetComponent<BoxCollider2D>().enabled = true;
		RingL2.GetComponent<BoxCollider2D>().enabled = true;
		RingL3.GetComponent<BoxCollider2D>().enabled = true;
		RingL4.GetComponent<BoxCollider2D>().enabled = true;
		Hand1.SetActive(false);
		Hand1F2.SetActive(false);
		Hand1F3.SetActive(false);
		Hand1F4.SetActive(false);
		StartTyre1.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre2.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre3.GetComponent<SpriteRenderer>().enabled = false;
		StartTyre4.GetComponent<SpriteRenderer>().enabled = false;
		TyreChoicePannel.SetActive(false);
		PlayerPrefs.SetInt("L3Tyre_R1", 0);
		PlayerPrefs.SetInt("L3Tyre_R2", 0);
		PlayerPrefs.SetInt("L3Tyre_R3", 0);
		PlayerPrefs.SetInt("L3Tyre_R4", 0);
		PlayerPrefs.SetInt("L3Tyre_R5", 0);
		// In this class, L3Tyre_R6 is set to 1 only here.
		PlayerPrefs.SetInt("L3Tyre_R6", 1);
	}
}
