/*
 * Two-state slide switch. The button can be clicked to flip it, or dragged along the line between
 * its on and off positions, flipping on release when dragged past a fraction of that line. Awake
 * takes both positions from the on and off sprites, then centres the sprites. OnPress resets the
 * drag data, OnDrag moves the button and previews the resulting state, and releasing a drag
 * commits it through SetState. SetState fires StateChanged only when asked.
 */
using UnityEngine;

public class ToggleButton : MonoBehaviour
{
    /// <summary>
    /// Fraction of the full on-off distance a drag must exceed to flip. E.g. on a 100-unit track,
    /// the drag must cover more than 59 units.
    /// </summary>
    private const float SLIDE_THRESHOLD = 0.59f;

    public UIWidget Button;
    public UISprite OnSprite;
    public UISprite OnBackground;
    public UISprite OffSprite;
    public UISprite OffBackground;

    public bool IsOn { get; private set; }

    public event ParameterHandler<bool> StateChanged;

    private Vector3 _offPosition;
    private Vector3 _onPosition;
    /// <summary>
    /// Vector from the on position to the off position; drags are projected onto it.
    /// </summary>
    private Vector3 _normalVector;
    /// <summary>
    /// Squared track length, used to turn a projected drag into a fraction of the track.
    /// </summary>
    private float _toggleSqrDistance;
    private Vector2 _totalDelta;
    private Vector3 _lastNormalDelta;
    private bool _wasDrag;

    /// <summary>
    /// Shows the sprites of the new state and snaps the button to that state's rest position.
    /// StateChanged is raised only when fireEvent is true, so updates made from code can stay
    /// silent.
    /// </summary>
    public void SetState(bool setOn, bool fireEvent = false)
    {
        IsOn = setOn;
        OnSprite.gameObject.SetActive(setOn);
        OnBackground.gameObject.SetActive(setOn);

        OffSprite.gameObject.SetActive(!setOn);
        OffBackground.gameObject.SetActive(!setOn);

        Button.transform.localPosition = IsOn ? _onPosition : _offPosition;

        if(!fireEvent) return;
        if(StateChanged != null) StateChanged(IsOn);
    }

    private void Awake()
    {
        _offPosition = OffSprite.transform.localPosition;
        _onPosition = OnSprite.transform.localPosition;
        _normalVector = _offPosition - _onPosition;
        _toggleSqrDistance = _normalVector.sqrMagnitude;
        // The sprites are centred after their positions are read; from then on the stored
        // positions are applied to Button instead.
        OnSprite.transform.localPosition = Vector3.zero;
        OffSprite.transform.localPosition = Vector3.zero;
        SetState(false, false);
    }

    private void OnPress(bool pressed)
    {
        if(pressed)
        {
            _wasDrag = false;
            _totalDelta = Vector2.zero;
            return;
        }
        //check if it was drag or just click
        if(!_wasDrag) return;

        // Ratio of drag length to track length. E.g. a 60-unit projected drag on a 100-unit track
        // gives 0.6, which exceeds the threshold and flips the state.
        var distance = Mathf.Sqrt(_lastNormalDelta.sqrMagnitude / _toggleSqrDistance);
        var fullMove = distance > SLIDE_THRESHOLD;
        SetState(fullMove ? !IsOn : IsOn, fireEvent: true);
    }

    private void OnClick()
    {
        SetState(!IsOn, fireEvent: true);
    }

    private void OnDrag(Vector2 delta)
    {
        _wasDrag = true;
        // Deltas are accumulated after division by PanelManager's Scale, so the total is measured
        // in that scaled space.
        _totalDelta += delta / PanelManager.Instance.Scale;
        _lastNormalDelta = CalculateNormalizedDelta();
        var pos = IsOn ? _onPosition : _offPosition;
        pos.x += _lastNormalDelta.x;
        pos.y += _lastNormalDelta.y;

        var distance = Mathf.Sqrt(_lastNormalDelta.sqrMagnitude / _toggleSqrDistance);
        var fullMove = distance > SLIDE_THRESHOLD;
        // The sprites preview the state a release would commit, without changing IsOn.
        OnSprite.gameObject.SetActive(fullMove ? !IsOn : IsOn);
        OnBackground.gameObject.SetActive(fullMove ? !IsOn : IsOn);

        OffSprite.gameObject.SetActive(fullMove ? IsOn : !IsOn);
        OffBackground.gameObject.SetActive(fullMove ? IsOn : !IsOn);
        Button.transform.localPosition = pos;
    }

    private Vector3 CalculateNormalizedDelta()
    {
        // A positive dot product means the drag points toward the off position.
        var dir = Vector3.Dot(_totalDelta, _normalVector);
        var fromOff = dir > 0;

        var res = Vector3.zero;
        // Only movement away from the current state counts: toward off when on, toward on when
        // off. Movement the other way leaves the result at zero.
        if(!(fromOff ^ IsOn))
        {
            res = Vector3.Project(_totalDelta, _normalVector);
        }
        // The result is clamped to the full track, so the button cannot pass the opposite end. The
        // sign points from the current position toward the other one.
        if(res.sqrMagnitude > _toggleSqrDistance)
        {
            res = _normalVector * (IsOn ? 1 : -1);
        }

        return res;
    }
}
