/*
 * Runs a timed demo as a chain of Invoke calls. Each method from t1 to t16 toggles objects or
 * enables animators, then schedules the next by its string name, and t17 loads SelectLevel. The
 * delays add up to 48.5 s after Start, so changing one shifts every later step.
 */
using UnityEngine;

public class SkipCode : MonoBehaviour
{
	public GameObject Car, Water, WaterLayer, CarShine, ClothCleaner, Dust, WaterShine, Welder, Harmer, Fuel, FuelCap, Rench, WaterShine2, S1, S2, S3, H1, H2, H3, CarTyre1, CarTyre2, TyreChange1, TyreChange2;
	public SkipCode()
	{
	}
	private void Start()
	{
		base.Invoke("t1", 3f);
	}
	private void t1()
	{
		this.Water.SetActive(true);
		this.WaterLayer.SetActive(true);
		// Turning the Animator component on starts CarShine's animation at this point in the
		// sequence.
		this.CarShine.GetComponent<Animator>().enabled = true;
		base.Invoke("t2", 5f);
	}
	private void t2()
	{
		this.Water.SetActive(false);
		this.ClothCleaner.SetActive(true);
		this.Dust.SetActive(false);
		base.Invoke("t3", 6f);
	}
	private void t3()
	{
		this.ClothCleaner.SetActive(false);
		this.WaterLayer.SetActive(false);
		this.WaterShine.SetActive(true);
		base.Invoke("t4", 2f);
	}
	private void t4()
	{
		this.WaterShine.SetActive(false);
		this.Welder.SetActive(true);
		base.Invoke("t5", 1.8f);
	}
	private void t5()
	{
		// S1, S2 and S3 are hidden one per step, 1.2 s and then 1.3 s apart, while Welder is
		// shown.
		this.S1.SetActive(false);
		base.Invoke("t6", 1.2f);
	}
	private void t6()
	{
		this.S2.SetActive(false);
		base.Invoke("t7", 1.3f);
	}
	private void t7()
	{
		this.S3.SetActive(false);
		base.Invoke("t8", 2f);
	}
	private void t8()
	{
		this.Harmer.SetActive(true);
		this.Welder.SetActive(false);
		// H1 to H3 follow one pattern: each animator is switched on, then its object is hidden 1.7
		// s later when the next one starts.
		this.H1.GetComponent<Animator>().enabled = true;
		base.Invoke("t9", 1.7f);
	}
	private void t9()
	{
		this.FuelCap.SetActive(true);
		this.H1.SetActive(false);
		this.H2.GetComponent<Animator>().enabled = true;
		base.Invoke("t10", 1.7f);
	}
	private void t10()
	{
		this.H2.SetActive(false);
		this.H3.GetComponent<Animator>().enabled = true;
		base.Invoke("t11", 1.7f);
	}
	private void t11()
	{
		this.H3.SetActive(false);
		base.Invoke("t12", 1f);
	}
	private void t12()
	{
		this.Fuel.SetActive(true);
		this.Harmer.SetActive(false);
		base.Invoke("t13", 3f);
	}
	private void t13()
	{
		this.Rench.SetActive(true);
		this.CarTyre1.SetActive(false);
		this.TyreChange1.SetActive(true);
		base.Invoke("t14", 6.1f);
	}
	private void t14()
	{
		this.Fuel.SetActive(false);
		this.CarTyre2.SetActive(false);
		this.TyreChange2.SetActive(true);
		base.Invoke("t15", 6f);
	}
	private void t15()
	{
		this.Rench.SetActive(false);
		this.WaterShine.SetActive(true);
		base.Invoke("t16", 2f);
	}
	private void t16()
	{
		// Sets the static Car flag on WashCarTransform before enabling that component on Car
		// below.
		WashCarTransform.Car = true;
		this.WaterShine.SetActive(false);
		// The tyre objects are reactivated with their SpriteRenderers off, so they are active but
		// draw nothing.
		this.CarTyre1.GetComponent<SpriteRenderer>().enabled = false;
		this.CarTyre2.GetComponent<SpriteRenderer>().enabled = false;
		this.CarTyre1.SetActive(true);
		this.CarTyre2.SetActive(true);
		this.TyreChange1.SetActive(false);
		this.TyreChange2.SetActive(false);
		this.Car.GetComponent<WashCarTransform>().enabled = true;
		base.Invoke("t17", 3f);
	}
	private void t17()
	{
		Application.LoadLevel("SelectLevel");
	}
}
