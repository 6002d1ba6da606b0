// Plays the engine's part: builds the scene, then sends the blade a trigger and one frame.
using System.Linq;
using UnityEngine;

public class Example {
	public static void Main (string[] args) {
		var victim = new GameObject(args.Length > 0 ? args[0] : "Watermelon");
		victim.transform.parent = new GameObject("Fruits").transform;
		victim.transform.position = System.Numerics.Vector3.UnitZ;
		var collider = victim.AddComponent<BoxCollider>();
		var blade = new GameObject("Axe blade");
		blade.AddComponent<axeBladetrig>();
		blade.AddComponent<ExampleUseof_MeshCut>().capMaterials = Enumerable.Range(0, 7).Select(i => new Material { name = "cap " + i }).ToArray();
		blade.SendMessage("OnTriggerEnter", collider);
		blade.SendMessage("Update");
	}
}
