using UnityEngine;

/// <summary>
/// Use to fit a camera to an arbituray set of rectangle world space coordinates.
/// Use when your world space does NOT have a 1 to 1 mapping with pixels. (e.g a
/// 64 by 64 pixel on screen that is 8 pixels in length is NOT a 1 to 1 mapping
/// Such as in a isometric perspective.
/// 
/// The viewport's size (i.e orthographic size) is adjusted when you change the
/// scale value of your top/left transform to cover the full range of your world
/// bottom/left.
/// So make the TopLeft above the top left and your BottomRight below your most
/// bottom right.
/// </summary>
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour {
    /// <summary>
    /// The camera we want to clip the viewport to 
    /// </summary>
    public Camera cam;

    /// <summary>
    /// The point we consider the top left
    /// </summary>
    public Transform TopLeft;

    /// <summary>
    /// The point we consider the right bottom
    /// </summary>
    public Transform BottomRight;

    /// <summary>
    /// The internally cached camera attached to this object
    /// </summary>
    private Camera myCam;

    /// <summary>
    /// Smoothing of the calculated viewport size. Not really needed and
    /// ineffective.
    /// </summary>
    public float sizeSmoothing = 1f;

    // Use this for initialization
    void Start () {
        myCam = this.camera;
        if (cam == null)
            cam = Camera.main;
    }

    /// <summary>
    /// Runs after Update so the corner points have already moved this frame.
    /// </summary>
    void LateUpdate () {
        // Does nothing until both corners are assigned.
        if (TopLeft != null && BottomRight != null) { 
            //inspired by http://wiki.unity3d.com/index.php?title=FitInCamera
            Vector3 topLeftPixel = cam.WorldToScreenPoint(TopLeft.position);
            Vector3 bottomRightPixel = cam.WorldToScreenPoint(BottomRight.position);
            
            // Screen pixels start at the bottom left, so the bottom right point gives the rect's y
            // and height is top minus bottom. For example, on an 800x600 screen with corners at
            // (200,450) and (600,150) the rect is (0.25, 0.25, 0.5, 0.5).
            Rect size = new Rect( topLeftPixel.x / Screen.width,
                            bottomRightPixel.y / Screen.height,
                            (bottomRightPixel.x - topLeftPixel.x)/Screen.width,
                            (topLeftPixel.y-bottomRightPixel.y)/Screen.height );

            // With a height of 0.5 and the default smoothing of 1, the size is 0.5.
            float sizeY =  sizeSmoothing * size.height;

            if (size != myCam.rect)
                myCam.rect = size;

            if (myCam.orthographicSize != sizeY)
                myCam.orthographicSize = sizeY;
        }
    }
}
