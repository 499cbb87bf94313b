using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class DragTests
{
	public DragTests() => Host.Reset();

	/// <summary>
	/// Any type in the game assembly with a non-public instance OnMouseDown counts as a tool; a
	/// public OnMouseDown is not found with these flags.
	/// </summary>
	public static IEnumerable<object[]> Tools => typeof(MainMenu).Assembly.GetTypes()
		.Where(t => t.GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic) != null)
		.Select(t => new object[] { t });

	[Theory]
	[MemberData(nameof(Tools))]
	public void EveryToolFollowsThePointerWhileHeldAndIsPutBackInOnePoseOnRelease(Type tool)
	{
		Component held = Host.Make(tool);
		held.transform.position = new Vector3(-682, 897, -30);
		Transform[] rest = tool.GetFields(BindingFlags.Public | BindingFlags.Instance)
			.Where(f => f.FieldType == typeof(Transform)).Select(f => (Transform)f.GetValue(held)).ToArray();
		Host.Frames(Host.Step);
		Vector3[] firstPose = null;
		foreach (Vector3 mouse in new[] { new Vector3(100, 200, 0), new Vector3(900, 500, 0) })
		{
			// Depth is taken before each press, so the tool must sit at that distance along the
			// pointer ray.
			float distance = Vector3.Distance(held.transform.position, Camera.main.transform.position);
			held.gameObject.SendMessage("OnMouseDown");
			Input.mousePosition = mouse;
			Host.Frames(Host.Step);
			Assert.Equal(Camera.main.ScreenPointToRay(mouse).GetPoint(distance), held.transform.position);
			held.gameObject.SendMessage("OnMouseUp");
			Vector3[] pose = rest.Select(t => t.position).ToArray();
			Assert.Contains(pose, p => p != Vector3.zero);
			if (firstPose != null) Assert.Equal(firstPose, pose);
			firstPose = pose;
			Host.Frames(Host.Step);
		}
	}
}
