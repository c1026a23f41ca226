/*
 * Empty marker component: an item dropped onto a collider that carries it is re-parented there.
 */
using UnityEngine;


public class ObjBeChoseDragDropContainer : MonoBehaviour
{
}
