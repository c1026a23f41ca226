/*
 * Adds nothing to SpringPanel; it behaves exactly as SpringPanel under another component name.
 */
using UnityEngine;

public class SpringAngle : SpringPanel{}
