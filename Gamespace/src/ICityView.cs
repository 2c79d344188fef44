/*
 * City view exposing the current camera position and its left and top positions.
 */
using UnityEngine;

public interface ICityView
{
    Vector3 CurrentCameraPosition
    {
        get;
    }
    
    float GetLeftPosition();
    float GetTopPosition();
}
