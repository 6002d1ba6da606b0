/*
 * Slices whatever a forward raycast hits whenever axeBladetrig.isCut is set, then turns both
 * pieces into physics objects. Update picks a cap material from the hit collider's name via
 * GetCapMaterial, cuts with MeshCut along a plane through this transform's position facing its
 * right axis, and clears the flag afterward.
 */
using UnityEngine;

using BLINDED_AM_ME;

public class ExampleUseof_MeshCut : MonoBehaviour {

	public Material[] capMaterials;
	private Material capMaterial;

	private GameObject victim;


	// Update is called once per frame    
	void Update () {   
	if(axeBladetrig.isCut){
			try{

			RaycastHit hit;

			// If nothing is hit, or a step throws, the flag stays set and the cut is retried next
			// frame.
			if(Physics.Raycast(transform.position,transform.forward,out hit)){
				GetCapMaterial(hit.collider.name);
				victim = hit.collider.gameObject;
				victim.tag="Obj";
				GameObject[] sides = MeshCut.Cut(victim, transform.position, transform.right, capMaterial);
				
				if(sides[1].GetComponent<Rigidbody>() == false)
				{
					sides[1].AddComponent<Rigidbody>().AddExplosionForce(100,sides[1].transform.position,50,0.01f);
				}
				else 
				{
					sides[1].GetComponent<Rigidbody>().AddExplosionForce(100, sides[1].transform.position, 50, 0.01f);
				}
				if(sides[0].GetComponent<Rigidbody>() == false)
				{
					sides[0].AddComponent<Rigidbody>().AddExplosionForce(100,sides[0].transform.position,50,0.01f);
				}
				else 
				{
					sides[0].GetComponent<Rigidbody>().AddExplosionForce(100, sides[0].transform.position, 50, 0.01f);
				}
				sides[0].tag="Obj";
				sides[1].tag="Obj";
				if(sides[0].GetComponent<BoxCollider>() == false)
				{
					sides[0].AddComponent<BoxCollider>();
				}
				if(sides[1].GetComponent<BoxCollider>() == false)
				{
					sides[1].AddComponent<BoxCollider>();
				}
				sides[1].layer = 13;
				// Destroys the parent object of piece 0 ten seconds later.
				Destroy(sides[0].transform.parent.gameObject, 10);
				axeBladetrig.isCut = false;

				}
				
			}catch(System.Exception e){
				Debug.Log("ExampleUseof_MeshCut= " + e);
			}
		}
	}

	/// <summary>
	/// Unknown names fall back to index 0, and the named cases reach index 6, so capMaterials needs
	/// at least seven entries.
	/// </summary>
	void GetCapMaterial(string name) {
		switch(name) {
		case "tronco 5":
			capMaterial = capMaterials [0];
			break;
		case "Watermelon":
			capMaterial = capMaterials [1];
			break;
		case "Orange":
			capMaterial = capMaterials [2];
			break;
		case "Apple_R":
			capMaterial = capMaterials [3];
			break;
		case "Coconut":
			capMaterial = capMaterials [4];
			break;
		case "Kiwi":
			capMaterial = capMaterials [5];
			break;
		case "wood crush":
			capMaterial = capMaterials [6];
			break;
		default:
			capMaterial = capMaterials [0];
			break;
		}
	}
}
