/*
 * Marker component: the dragged item's Drop re-parents to a collider carrying it.
 */
using UnityEngine;

public class EqmBeChoseDragDropContainer : MonoBehaviour
{
}
