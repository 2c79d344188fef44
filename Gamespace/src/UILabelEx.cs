/*
 * Empty NGUI label component, built on UILabelBase, that also runs in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/NGUI LabelEx")]
public class UILabelEx : UILabelBase
{
}
