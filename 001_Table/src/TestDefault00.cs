/*
 * Empty MonoBehaviour; it declares no members and adds no behaviour.
 */
using UnityEngine;

public class TestDefault00 : MonoBehaviour {

}
