/*
 * An empty behaviour component with no fields or logic.
 */
using UnityEngine;

public class clubtree : MonoBehaviour {
	 
}
