using UnityEngine;
using UnityEngine.UI;

public class SettingCode : MonoBehaviour
{
	public Slider mySliderVolume, MusicSlider;
	public AudioSource volumeAudio;
	public SettingCode()
	{
	}
	private void Awake()
	{
		// Both values default to 1 when not yet saved, then are read back. A slider clamps to its range,
		// so with the default 0 to 1 range a first run shows full volume.
		PlayerPrefs.SetFloat("Check1", PlayerPrefs.GetFloat("Check1", 1f));
		PlayerPrefs.SetFloat("Check2", PlayerPrefs.GetFloat("Check2", 1f));
		this.mySliderVolume.value = PlayerPrefs.GetFloat("Check1");
		this.MusicSlider.value = PlayerPrefs.GetFloat("Check2");
	}
	private void Update()
	{
		// Saved every frame, so the next Awake starts from the last slider positions.
		PlayerPrefs.SetFloat("Check1", this.mySliderVolume.value);
		PlayerPrefs.SetFloat("Check2", this.MusicSlider.value);
	}
	public void OnValueChanged()
	{
		AudioListener.volume = this.mySliderVolume.value;
	}
	public void VolumeController()
	{
		this.volumeAudio.volume = this.MusicSlider.value;
	}
}
