[System.Serializable]
public partial class SinRotate : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        // These are the raw x, y and z components of the local rotation quaternion, not Euler
        // angles, and they become the base the swing is added to.
        fixAngleX = transform.localRotation.x;
        fixAngleY = transform.localRotation.y;
        fixAngleZ = transform.localRotation.z;
    }
    public virtual void Update()
    {
        // The phase grows by rotSpeed_X once per frame, not per second, so the oscillation rate
        // follows the frame rate.
        distanceAllX += rotSpeed_X;
        // The new value is the previous one plus the sine term, all divided by 360, so it stays
        // near rotdAngle_X × sine / 359; with rotdAngle_X 36 and sine 1 it goes 0, 0.1, then about
        // 0.1003.
        startAngleX = (startAngleX + UnityEngine.Mathf.Sin(distanceAllX) *
                       rotdAngle_X) / 360;
        distanceAllY += rotSpeed_Y;
        startAngleY = (startAngleY + UnityEngine.Mathf.Sin(distanceAllY) *
                       rotdAngle_Y) / 360;
        distanceAllZ += rotSpeed_Z;
        startAngleZ = (startAngleZ + UnityEngine.Mathf.Sin(distanceAllZ) *
                       rotdAngle_Z) / 360;
        UnityEngine.Quaternion rotation = transform.localRotation;
        rotation.x = fixAngleX + startAngleX;
        transform.localRotation = rotation;
        rotation = transform.localRotation;
        rotation.y = fixAngleY + startAngleY;
        transform.localRotation = rotation;
        rotation = transform.localRotation;
        rotation.z = fixAngleZ + startAngleZ;
        transform.localRotation = rotation;
    }
    public virtual void Main()
    {
    }
}
public partial class SinRotate
{
    public float rotSpeed_X;
    public float rotSpeed_Y;
    public float rotSpeed_Z;
    public float rotdAngle_X;
    public float rotdAngle_Y;
    public float rotdAngle_Z;
    private float distanceAllX;
    private float distanceAllY;
    private float distanceAllZ;
    private float startAngleX;
    private float startAngleY;
    private float startAngleZ;
    private float fixAngleX;
    private float fixAngleY;
    private float fixAngleZ;
}
