// Stands in for the BLINDED_AM_ME mesh cutting library: it cuts no mesh.
using System.Numerics;
using UnityEngine;
namespace BLINDED_AM_ME;

public class MeshCut {
	public static GameObject[] Cut (GameObject victim, Vector3 anchorPoint, Vector3 normalDirection, Material capMaterial) {
		Debug.Log(victim.name + " cut, capped with " + capMaterial.name);
		return new[] { victim, new GameObject(victim.name) };
	}
}
