[System.Serializable]
public partial class SinMove : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Speed 1 gives one radian of phase per second of Time.time, so a full swing cycle takes about
    /// 6.28 seconds.
    /// </summary>
    public SinMove()
    {
        // With zero Distance, the object stays at its start position plus Offset.
        Speed_XYZ = new UnityEngine.Vector3(1, 1, 1);
        Distance_XYZ = new UnityEngine.Vector3(0, 0, 0);
        Offset_XYZ = new UnityEngine.Vector3(0, 0, 0);
    }
    public virtual void Start()
    {
        // The start position is the centre that later frames oscillate around.
        Transform_cX = transform.localPosition.x;
        Transform_cY = transform.localPosition.y;
        Transform_cZ = transform.localPosition.z;
    }
    /// <summary>
    /// Phase comes from absolute Time.time, not time since Start, so objects with equal Speed stay
    /// in step.
    /// </summary>
    public virtual void Update()
    {
        UnityEngine.Vector3 position = transform.localPosition;
        // Each axis swings between centre-Distance and centre+Distance. Distance 2 spans 4 units.
        position.x = Transform_cX + Offset_XYZ.x + UnityEngine.Mathf.Sin(
                           UnityEngine.Time.time * Speed_XYZ.x) * Distance_XYZ.x;
        transform.localPosition = position;
        // Each axis is stored before the next is read, so the end result matches writing all three
        // at once.
        position = transform.localPosition;
        position.y = Transform_cY + Offset_XYZ.y + UnityEngine.Mathf.Sin(
                           UnityEngine.Time.time * Speed_XYZ.y) * Distance_XYZ.y;
        transform.localPosition = position;
        position = transform.localPosition;
        position.z = Transform_cZ + Offset_XYZ.z + UnityEngine.Mathf.Sin(
                           UnityEngine.Time.time * Speed_XYZ.z) * Distance_XYZ.z;
        transform.localPosition = position;
    }
    public virtual void Main()
    {
    }
}
public partial class SinMove
{
    public UnityEngine.Vector3 Speed_XYZ;
    public UnityEngine.Vector3 Distance_XYZ;
    /// <summary>
    /// Offset moves the centre; with Offset 1 and Distance 2, x runs from start-1 to start+3.
    /// </summary>
    public UnityEngine.Vector3 Offset_XYZ;
    /// <summary>
    /// Set only in Start, so any position set elsewhere is overwritten every frame.
    /// </summary>
    private float Transform_cX;
    private float Transform_cY;
    private float Transform_cZ;
}
