[System.Serializable]
public partial class PreloaderSinRotate : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Defaults give one radian per second of phase but zero swing and offset, so nothing moves
    /// until Distance_XYZ is set.
    /// </summary>
    public PreloaderSinRotate()
    {
        Speed_XYZ = new UnityEngine.Vector3(1, 1, 1);
        Distance_XYZ = new UnityEngine.Vector3(0, 0, 0);
        Offset_XYZ = new UnityEngine.Vector3(0, 0, 0);
    }
    public virtual void Start()
    {
        // These local Euler angles are the base that every frame adds to, which keeps the swing
        // centred on the pose the object starts with.
        Rotation_cX = transform.localEulerAngles.x;
        Rotation_cY = transform.localEulerAngles.y;
        Rotation_cZ = transform.localEulerAngles.z;
    }
    public virtual void Update()
    {
        // Each axis is base + offset + sin(time × speed) × distance, in degrees; with
        // Distance_XYZ.z 10, Speed_XYZ.z 2 and time π/4 seconds, the sine is 1 and z becomes base
        // + offset + 10.
        UnityEngine.Vector3 angles = new UnityEngine.Vector3(Rotation_cX +
                 Offset_XYZ.x + UnityEngine.Mathf.Sin(UnityEngine.Time.time *
                 Speed_XYZ.x) * Distance_XYZ.x, Rotation_cY + Offset_XYZ.y +
                 UnityEngine.Mathf.Sin(UnityEngine.Time.time * Speed_XYZ.y) *
                 Distance_XYZ.y, Rotation_cZ + Offset_XYZ.z + UnityEngine.Mathf.Sin(
                     UnityEngine.Time.time * Speed_XYZ.z) * Distance_XYZ.z);
        UnityEngine.Quaternion rotation = transform.localRotation;
        rotation.eulerAngles = angles;
        transform.localRotation = rotation;
    }
    public virtual void Main()
    {
    }
}
public partial class PreloaderSinRotate
{
    public UnityEngine.Vector3 Speed_XYZ;
    public UnityEngine.Vector3 Distance_XYZ;
    public UnityEngine.Vector3 Offset_XYZ;
    private float Rotation_cX;
    private float Rotation_cY;
    private float Rotation_cZ;
}
