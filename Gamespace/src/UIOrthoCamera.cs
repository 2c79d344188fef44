using UnityEngine;

/// <summary> Attaching this script to your camera will adjust its orthographic size to achieve
/// pixel-perfect results when the game is running, ignoring the Free Aspect play view size. </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Orthographic Camera")]
public class UIOrthoCamera : MonoBehaviour
{
	Camera mCam;
	Transform mTrans;

	void Start()
	{
		mCam = GetComponent<Camera>();
		mTrans = transform;
		mCam.orthographic = true;
	}

	void Update()
	{
		// Half the viewport height in pixels times the vertical scale. Example: full rect, 1080 px
		// high, scale 1 gives 540.
		float lossyScale = mCam.rect.yMin * Screen.height;
		float lossyScale1 = mCam.rect.yMax * Screen.height;
		float size = (lossyScale1 - lossyScale) * 0.5f * mTrans.lossyScale.y;

		// Assigns only on a real change, not every frame.
		if (!Mathf.Approximately(mCam.orthographicSize, size))
			mCam.orthographicSize = size;
	}
}
