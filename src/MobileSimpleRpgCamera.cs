/*
 * Makes the camera follow a target, using the yaw and pitch held in _input_rotation, the zoom
 * distance and targetOffset. Update or FixedUpdate, chosen by isAutoRun, drives DoUpdate. DoUpdate
 * applies two-finger pinch zoom from GetScale and eases the rotation back toward originRotation
 * while touch control is inactive. It then snaps or lerps the camera into place, depending on
 * SmoothMove. LookAtImmediate forces a snap, and smoothing resumes only after a delay. Start
 * removes the layerList layers from the culling mask and seeds the distance and rotation.
 */
using UnityEngine;

/// <summary>
/// 比较简单的摄像机跟随控制脚本
/// </summary>
public class MobileSimpleRpgCamera : MonoBehaviour
{
    #region 基础配置
    private Transform _target = null;
    public Transform target
    {
        get { return _target; }
        set { _target = value; }
    }

    public bool invertX = false;

    public bool invertY = false;

    /// <summary> Should the camera stay behind the target?</summary>
    public bool stayBehindTarget = false;

    public float distance = 9.0f;
    public float _wanted_distance;

    public Vector3 targetOffset = new Vector3(-.5f, 1, 1);

    public Vector2 originRotation = new Vector2(-35, 45);

    public float returnSmoothing = 3.0f;
    //_rotation和_input_rotation都是支持镜头旋转的参数
    Quaternion _rotation;
    Vector2 _input_rotation;

    bool _controllable = false;
    /// <summary> Whether the player has control over the camera. </summary>
    public bool Controllable
    {
        get { return _controllable; }
        set { _controllable = value; }
    }

    //Captured camera transform.
    private Transform _t;

    #endregion

    #region 镜头跟随的平滑设置
    public bool SmoothMove = false;
    public float _SmoothDelayTime = 0;
    public float zoomSmoothing = 100;
    public bool isAutoRun = false;
    #endregion

    #region 镜头视角旋转角度范围设置
    public float minAngle = -90;
    public float maxAngle = 90;
    public Vector3 _cameraTargetPosition = new Vector3();
    #endregion

    #region 镜头缩放的配置
    /// <summary> Closest distance to target </summary>
    public float minDistance = 3.0f;
    /// <summary> Farthest distance to target </summary>
    public float maxDistance = 12.0f;
    /// <summary> Smoothness of user scrolling</summary>
    /// 
    public float scaleSpeed = 0.3f;
    private Vector2 oldPosition1;
    private Vector2 oldPosition2;
    private bool _canScale = false;
    public bool Scaleable
    {
        get { return _canScale; }
        set { _canScale = value; }
    }
    #endregion

    /// <summary>
    /// Start removes each layer listed here from the attached Camera's culling mask, so this camera
    /// does not draw objects on them.
    /// </summary>
    public int[] layerList = new int[]
    {
		LayerMask.NameToLayer("AirDistortionNoScene"),
	};

    // Use this for initialization
    void Start()
    {
        for (int i = 0; i < layerList.Length; i++)
        {
            int layer1 = 1 << layerList[i];
            Camera cam = GetComponent<Camera>();
            if (cam != null)
            {
                // The bit is subtracted only when it is set; otherwise the subtraction would
                // change other bits. For example, mask 10 with layer 3 (bit 8) becomes 2.
                if ((cam.cullingMask & layer1) != 0)
                {
                    cam.cullingMask = cam.cullingMask - layer1;
                }
            }
        }




        //镜头跟随目标物
        _t = transform;
        _wanted_distance = distance;
        _input_rotation = originRotation;
        // The starting distance also becomes the zoom ceiling, so pinching can bring the camera
        // closer but never farther than where it began.
        maxDistance = distance;
        if (!target)
            return;
    }

    private void Update()
    {
        if (isAutoRun)
        {
            DoUpdate(Time.deltaTime);
        }
    }

    private void FixedUpdate()
    {
        if (!isAutoRun)
        {
            DoUpdate(Time.fixedDeltaTime);
        }
    }


    /// <summary>
    /// Start is re-run when _t is unset, which covers a LookAtImmediate call before Start. While
    /// touches are present and Controllable is true, _rotation keeps its last value.
    /// </summary>
    void DoUpdate(float deltaTime)
    {
        if (_t == null)
        {
            Start();
        }
        if (_t == null)
        {
            return;
        }
        if (target)
        {
            if (Scaleable)
            {
                // GetScale returns the old minus the new finger spread. Spreading the fingers from
                // 100 to 140 pixels gives -40, times 0.3 is -12, so the camera moves in, clamped
                // at minDistance.
                float num = GetScale() * scaleSpeed;
                distance += num;
                if (distance > maxDistance)
                    distance = maxDistance;
                else if (distance < minDistance)
                    distance = minDistance;
            }
            _wanted_distance = distance;
            if (Input.touchCount == 0 || !_controllable)
            {
                if (stayBehindTarget)
                {
                    // ClampRotation then keeps the following lerp on the short way round the
                    // circle.
                    originRotation.x = target.eulerAngles.y;
                    ClampRotation();
                }
                // The lerp factor is returnSmoothing times deltaTime, for example 3 × 0.02 = 0.06,
                // so 6% of the gap closes each step. Vector3.Lerp clamps the factor to 1.
                _input_rotation = Vector3.Lerp(_input_rotation, originRotation, returnSmoothing * deltaTime);
                // X holds yaw and Y holds pitch, so the default (-35, 45) looks down at 45 degrees
                // from yaw -35.
                _rotation = Quaternion.Euler(_input_rotation.y, _input_rotation.x, 0);
            }

            Vector3 currentCameraPosition = _t.position;

            if (SmoothMove)
            {
                // Rotating the offset puts the camera distance units back along its view and
                // targetOffset.x to the side. The Y and Z parts of targetOffset are added in world
                // space, unrotated.
                _cameraTargetPosition = _rotation * new Vector3(targetOffset.x, 0, -distance) + target.position + new Vector3(0f, targetOffset.y, targetOffset.z);
                _t.rotation = _rotation;
                if (_cameraTargetPosition != currentCameraPosition)
                {
                    // Smooth target position
                    _t.position = Vector3.Lerp(_t.position, _cameraTargetPosition, Mathf.Clamp01(zoomSmoothing * deltaTime));
                }
            }
            else
            {
                _cameraTargetPosition = _rotation * new Vector3(targetOffset.x, 0, -distance) + target.position + new Vector3(0f, targetOffset.y, targetOffset.z);
                _t.rotation = _rotation;
                if (_cameraTargetPosition != _t.position)
                {
                    // Set to target
                    _t.position = _cameraTargetPosition;
                }
                // Snapping continues until this countdown reaches zero. Starting from 0, one
                // snapped step is enough to turn smoothing on.
                _SmoothDelayTime -= deltaTime;
                SmoothMove = _SmoothDelayTime <= 0;

            }
        }
    }


    /// <summary>
    /// Moves originRotation.x by at most one turn toward -180..180, then shifts _input_rotation.x
    /// by 360 if the two differ by more than 180. With origin at 170 and input at -170, the input
    /// becomes 190, and the lerp travels 20 degrees instead of 340.
    /// </summary>
    void ClampRotation()
    {
        if (originRotation.x < -180)
        {
            originRotation.x += 360;
        }
        else if (originRotation.x > 180)
        {
            originRotation.x -= 360;
        }

        if (_input_rotation.x - originRotation.x < -180)
        {
            _input_rotation.x += 360;
        }
        else if (_input_rotation.x - originRotation.x > 180)
        {
            _input_rotation.x -= 360;
        }
    }
    /// <summary>
    /// With a deltaTime of 0, the rotation lerp does not move, and the position snaps to the
    /// current rotation. The delay of 1 keeps snapping on for about a second of updates.
    /// </summary>
    public void LookAtImmediate()
    {
        SmoothMove = false;
        _SmoothDelayTime = 1;

        DoUpdate(0);

    }

    /// <summary>
    /// A Began phase stores both finger positions; a Moved phase returns the change in spread and
    /// stores the new positions. While UICamera.dragCount is above zero, it returns 0 and keeps the
    /// old positions.
    /// </summary>
    public float GetScale()
    {
        if (Input.touchCount > 1)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved ||
            Input.GetTouch(1).phase == TouchPhase.Moved)
            {
                if (UICamera.dragCount > 0)
                {
                    //如果有拖动操作 则不执行摄像机缩放操作 
                    return 0;
                }
                Vector2 tempPosition1 = Input.GetTouch(0).position;
                Vector2 tempPosition2 = Input.GetTouch(1).position;
                float oldNum = Mathf.Sqrt((oldPosition1.x - oldPosition2.x) * (oldPosition1.x - oldPosition2.x) +
                                          (oldPosition1.y - oldPosition2.y) * (oldPosition1.y - oldPosition2.y));
                float numNow = Mathf.Sqrt((tempPosition1.x - tempPosition2.x) * (tempPosition1.x - tempPosition2.x) +
                                          (tempPosition1.y - tempPosition2.y) * (tempPosition1.y - tempPosition2.y));
                oldPosition1 = tempPosition1;
                oldPosition2 = tempPosition2;
                return oldNum - numNow;
            }
            else if (Input.GetTouch(0).phase == TouchPhase.Began ||
                     Input.GetTouch(1).phase == TouchPhase.Began)
            {
                oldPosition1 = Input.GetTouch(0).position;
                oldPosition2 = Input.GetTouch(1).position;
            }
        }
        return 0;
    }
}
