/*
 * Component with no members; its presence on a GameObject is all it carries.
 */
using UnityEngine;

public class EqmChooseDragDropContainer : MonoBehaviour
{

}
