[System.Serializable]
public partial class sinScale : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        // The scale at start is kept as the base that each axis oscillates around.
        fixvol_X = transform.localScale.x;
        fixvol_Y = transform.localScale.y;
        fixvol_Z = transform.localScale.z;
    }
    public virtual void Update()
    {
        // scaleSpeed_X is added once per frame, so the oscillation rate follows the frame rate.
        distanceAllX += scaleSpeed_X;
        // The new value is the previous offset plus the sine term, divided by 100, so it stays
        // near scaleDelta_X × sine / 99; with scaleDelta_X 10 and sine 1 it goes 0, 0.1, then
        // 0.101.
        startScaleX = (startScaleX + UnityEngine.Mathf.Sin(distanceAllX) *
                       scaleDelta_X) / 100;
        distanceAllY += scaleSpeed_Y;
        startScaleY = (startScaleY + UnityEngine.Mathf.Sin(distanceAllY) *
                       scaleDelta_Y) / 100;
        distanceAllZ += scaleSpeed_Z;
        startScaleZ = (startScaleZ + UnityEngine.Mathf.Sin(distanceAllZ) *
                       scaleDelta_Z) / 100;
        // Vector3 is a struct, so each axis change is assigned back to localScale before the next
        // axis reads it again.
        UnityEngine.Vector3 scale = transform.localScale;
        scale.x = fixvol_X + startScaleX;
        transform.localScale = scale;
        scale = transform.localScale;
        scale.y = fixvol_Y + startScaleY;
        transform.localScale = scale;
        scale = transform.localScale;
        scale.z = fixvol_Z + startScaleZ;
        transform.localScale = scale;
    }
    public virtual void Main()
    {
    }
}
public partial class sinScale
{
    public float scaleSpeed_X;
    public float scaleSpeed_Y;
    public float scaleSpeed_Z;
    public float scaleDelta_X;
    public float scaleDelta_Y;
    public float scaleDelta_Z;
    private float distanceAllX;
    private float distanceAllY;
    private float distanceAllZ;
    private float startScaleX;
    private float startScaleY;
    private float startScaleZ;
    private float fixvol_X;
    private float fixvol_Y;
    private float fixvol_Z;
}
