/*
 * Button handlers for a shop panel and two sub-panels. Shop opens the shop with a medium-rectangle
 * banner, L2 and L3 open their panels after removing the banner, and Back closes all three and
 * restores the standard bottom banner.
 */
using UnityEngine;

public class ShopCode : MonoBehaviour
{
	public GameObject Shop_Pannel;
	public GameObject L2_Pannel;
	public GameObject L3_Pannel;
	public ShopCode()
	{
	}
	private void Start()
	{
	}
	private void Update()
	{
	}
	public void Shop()
	{
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		this.Shop_Pannel.SetActive(true);
	}
	public void L2()
	{
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().removeBanner("defaultBanner");
		}
		this.L2_Pannel.SetActive(true);
	}
	public void L3()
	{
		// Unlike L2, this removal runs whatever R_Ads holds.
		admob.Admob.Instance().removeBanner("defaultBanner");
		this.L3_Pannel.SetActive(true);
	}
	public void Back()
	{
		if (PlayerPrefs.GetInt("R_Ads") != 1)
		{
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		}
		this.Shop_Pannel.SetActive(false);
		this.L2_Pannel.SetActive(false);
		this.L3_Pannel.SetActive(false);
	}
	/// <summary>
	/// Closes only the L2 panel, leaving the shop open.
	/// </summary>
	public void Back_L2()
	{
		this.L2_Pannel.SetActive(false);
	}
	public void Back_L3()
	{
		this.L3_Pannel.SetActive(false);
	}
}
