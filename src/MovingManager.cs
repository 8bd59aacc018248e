/*
 * Moves its object on every physics step while moving is true and speed is positive. Each step
 * translates it in local space along a forward vector, scaled by speed and the fixed time step.
 */
using UnityEngine;

/// <summary>
/// 有移动行为组件对象的动画控制脚本
/// </summary>
public class MovingManager : MonoBehaviour {

    /// <summary>
    /// 组件对象的变换信息
    /// </summary>
    private Transform _trans;
    private NavMeshAgent _navMeshAgent;
    /// <summary>
    /// 移速
    /// </summary>
    private float _speed;
    public float speed
    {
        get { return _speed; }
        set { _speed = value; }
    }

    private Vector3 _vec = Vector3.forward;

    /// <summary>
    /// 移动标记
    /// </summary>
    private bool _moving;
    public bool moving
    {
        get { return _moving; }
        set { _moving = value; }
    }		

	void Start () 
	{
        _trans = _trans = gameObject.transform;
        _navMeshAgent = gameObject.GetComponent<NavMeshAgent>();      
	}

    void FixedUpdate()
    {
        if (moving && _speed > 0)
        {
            float dt = Time.fixedDeltaTime;
            float speed_X = _vec.x * dt * _speed;
            // Y is not scaled by time or speed. With _vec left at forward, it is 0.
            float speed_Y = _vec.y;
            // For example, speed 5 and fixedDeltaTime 0.02 give 0.1 units per step along local Z.
            float speed_Z = _vec.z * dt * _speed;
            _trans.Translate(speed_X, speed_Y, speed_Z);
        }
    }
}
