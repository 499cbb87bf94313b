using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Does Unity's part for a test: a fresh scene, the inspector wiring, frames and messages.</summary>
static class Host
{
	public const float Step = 0.02f;

	/// <summary>A new empty scene, with saved settings cleared, time running and the statics reset as
	/// the level select screen resets them.</summary>
	public static void Reset()
	{
		Load("Test");
		Time.timeScale = 1;
		SelectLevel select = Make<SelectLevel>();
		select.Level1();
		select.Level2();
		select.Level3();
		Load("Test");
		PlayerPrefs.DeleteAll();
		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(-682, 897, -100);
		admob.Admob ads = admob.Admob.Instance();
		ads.removeBanner("defaultBanner");
		if (ads.isRewardedVideoReady()) ads.showRewardedVideo();
		if (ads.isInterstitialReady()) ads.showInterstitial();
		LanteVexADS.requested = null;
	}

	public static void Load(string scene)
	{
		Application.LoadLevel(scene);
		Scene.Frame(0);
	}

	/// <summary>A new object carrying the script, with each inspector field filled as its scene would.</summary>
	public static T Make<T>(GameObject on = null) where T : Component, new()
	{
		GameObject go = on ?? Object(typeof(T).Name);
		bool active = go.activeSelf;
		go.SetActive(false);
		T script = go.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(script) != null) continue;
			if (f.FieldType == typeof(GameObject)) f.SetValue(script, Object(f.Name));
			else if (f.FieldType == typeof(Transform)) f.SetValue(script, Object(f.Name).transform);
			else if (f.FieldType == typeof(Text)) f.SetValue(script, Object(f.Name).AddComponent<Text>());
			else if (f.FieldType == typeof(Slider)) f.SetValue(script, Object(f.Name).AddComponent<Slider>());
			else if (f.FieldType == typeof(AudioSource)) f.SetValue(script, Object(f.Name).GetComponent<AudioSource>());
			else if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip());
		}
		go.SetActive(active);
		return script;
	}

	/// <summary><see cref="Make{T}"/> for a script type known at run time.</summary>
	public static dynamic Make(System.Type type, GameObject on = null) => typeof(Host).GetMethod("Make", 1, new[] { typeof(GameObject) }).MakeGenericMethod(type).Invoke(null, new object[] { on });

	/// <summary>An object with the components the scripts ask for on what they are wired to.</summary>
	public static GameObject Object(string name, string tag = "Untagged")
	{
		GameObject go = new GameObject(name) { tag = tag };
		go.AddComponent<SpriteRenderer>();
		go.AddComponent<Animator>();
		go.AddComponent<Animation>();
		go.AddComponent<AudioSource>();
		go.AddComponent<BoxCollider2D>();
		go.AddComponent<PolygonCollider2D>();
		return go;
	}

	public static void Frames(float seconds)
	{
		for (float t = 0; t < seconds - Step / 2; t += Step) Scene.Frame(Step);
	}

	public static string SceneName => SceneManager.GetActiveScene().name;

	/// <summary>Presses the tool, moves the pointer to <paramref name="mouse"/> for a frame and lets go.</summary>
	public static void Drag(Component tool, Vector3 mouse)
	{
		tool.gameObject.SendMessage("OnMouseDown");
		Input.mousePosition = mouse;
		Frames(Step);
		tool.gameObject.SendMessage("OnMouseUp");
	}

	/// <summary>Sends a trigger message from a collider of an object with this tag, as the physics would.</summary>
	public static void Touch(Component target, string tag, string message = "OnTriggerEnter2D")
	{
		GameObject other = Object("Other", tag);
		target.gameObject.SendMessage(message, message == "OnTriggerEnter" ? other.AddComponent<Collider>() : other.GetComponent<BoxCollider2D>());
	}
}
