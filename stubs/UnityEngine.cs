// Stand-in for the Unity engine: what src/ uses, and a player that builds the scene and plays a frame a typed line.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var objects = new List<GameObject>();
GameObject Add(string tag, params Component[] parts) {
	var o = new GameObject { tag = tag };
	o.parts.AddRange(parts);
	foreach (var part in parts)
		part.gameObject = o;
	objects.Add(o);
	return o;
}
GameObject Find(string tag) => objects.Find(o => o.tag == tag && !o.removed);
void Send(string message, params object[] args) {
	foreach (var o in objects)
		foreach (var part in o.parts)
			if (!o.removed)
				part.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(part, args);
}

var text = new Text();
var wintext = new GameObject { active = false };
var body = new Rigidbody();
var ball = Add("Player", new player { text = text, wintext = wintext }, body);
var camera = Add("MainCamera", new follow_target { playerTransform = ball.transform });
camera.transform.position = new Vector3(0, 10, -10);
for (var i = 0; i < 8; i++)
	Add("Pickup", new Pickup(), new Collider());
Add("Wall", new Collider());
var spin = Find("Pickup").transform;

Send("Start");
string line;
while ((line = Console.ReadLine()) != null) {
	var words = line.Split(' ');
	var collider = Find(words[1])?.parts.OfType<Collider>().First();
	if (words[0] == "enter")
		Send("OnTriggerEnter", collider);
	else if (words[0] == "hit")
		Send("OnCollisionEnter", new Collision { collider = collider });
	else {
		Input.axes = words;
		Send("FixedUpdate");
		ball.transform.position += body.velocity * Time.deltaTime;
		Send("Update");
	}
	Console.WriteLine($"ball {ball.transform.position:0.###} camera {camera.transform.position:0.###} spin {spin.angles.Y:0.#} score {text.text} win {wintext.active}");
}

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		/// <summary>
		/// Throws when no part has type T, unlike Unity, which returns null.
		/// </summary>
		public T GetComponent<T>() => gameObject.parts.OfType<T>().First();
	}
	public class MonoBehaviour : Component {
		/// <summary>
		/// Marks the object at once, where Unity destroys it only after the current frame's
		/// updates.
		/// </summary>
		public static void Destroy(GameObject o) => o.removed = true;
	}
	public class GameObject {
		public string tag;
		public Transform transform = new();
		public List<Component> parts = new();
		public bool active = true, removed;
		public void SetActive(bool value) => active = value;
	}
	public class Transform {
		public Vector3 position, angles;
		public void Rotate(Vector3 by) => angles += by;
	}
	public class Rigidbody : Component {
		public Vector3 velocity;
		public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
	}
	public class Collider : Component { }
	public class Collision {
		public Collider collider;
	}
	public static class Input {
		public static string[] axes;
		/// <summary>
		/// Any name but Horizontal reads the second typed word; Unity throws for an unset axis
		/// name.
		/// </summary>
		public static float GetAxis(string name) => float.Parse(axes[name == "Horizontal" ? 0 : 1]);
	}
	public static class Cursor {
		public static bool visible;
	}
	public static class Time {
		public static float deltaTime = 0.02f;
	}
}

namespace UnityEngine.UI {
	public class Text {
		public string text;
	}
}
