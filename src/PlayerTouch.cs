/*
 * Turns one pointer per frame into typed touch events and hands each to a registered handler; the
 * pointer is the first touch on phones and the left mouse button otherwise. Handlers live in two
 * tables: one slot per layer and event type, where slot 32 is a full-screen slot, and one
 * dictionary per event type keyed by GameObject instance ID. touchEventHandlerRef counts
 * registrations per layer so GetObjectLayerMask can build the raycast mask. Breathe, called once
 * per frame, classifies the input and offers the event to the full-screen slot first. It then
 * either keeps feeding the object captured on ptetBegan or raycasts and picks an object, layer or
 * background handler. GetMutex and ReleaseMutex track which gesture type holds the input.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class PlayerTouch
{    
	//默认主界面最大层级
	public const int MAX_LAYER_SUM = 32;
	private const string backGroundLayerName = "Background";

    public bool isPhoneTouch = true;
    /// <summary>
    /// True from a press until a move or cancel; on release it turns the event into ptetClicked
    /// instead of ptetEnded, and ptetStationary leaves it set.
    /// </summary>
    private bool isClickState;

    public enum EPlayerTouchExtraLayer
    {
		/// <summary>
		/// 32 is one past the highest Unity layer index 31, so the full-screen slot sits after the
		/// real layers and ptelCount, 33, sizes the per-layer arrays.
		/// </summary>
		ptelFullScreen = MAX_LAYER_SUM,
		ptelCount,
	};

	/// <summary>
	/// Indexed [layer slot][event type]; each pair holds one handler, and a later registration
	/// replaces the earlier one.
	/// </summary>
	private OnPlayerTouchFunc[][] layerTouchEventHandler;    
	/// <summary>
	/// One dictionary per event type, keyed by GameObject instance ID and shared by all layers;
	/// indexing by (int)eType relies on the event values running from 0 to the count minus one.
	/// </summary>
	protected Dictionary<int, OnPlayerTouchFunc>[] objTouchEventHandler = new Dictionary<int, OnPlayerTouchFunc>[System.Enum.GetValues(typeof(EPlayerTouchEventType)).Length];
	/// <summary>
	/// Registrations per layer slot, object handlers included under the layerIndex they were added
	/// with; a layer at zero is left out of every raycast mask.
	/// </summary>
	private int[] touchEventHandlerRef = new int[(int)EPlayerTouchExtraLayer.ptelCount];

	public int backGroundLayer;
	public int UILayer = 0;

	/// <summary>
	/// While a drag is captured, the drag handler is called only on frames whose Time.frameCount is
	/// a multiple of this; with 10 that is frames 10, 20, 30 and so on.
	/// </summary>
	public int frame_to_drag = 10;

	public string[] UILayerNameList = { "MyUI","Controller" };

	private UnityEngine.Camera uiCamera;
    /// <summary>
    /// Scaled position of the current press, passed to every handler.
    /// </summary>
    private Vector2 DownPosition = Vector2.zero;

	//手势锁,用来判断该类手势是否被系统占用  
	private EPlayerTouchMutexType _mutex; 

    private GameObject dragGameObj = null;
    /// <summary>
    /// Instance ID of the object captured as drag target on ptetBegan, or -1 when none; while set,
    /// Breathe skips the raycast and routes events to that object.
    /// </summary>
    private int dragObjInstanceID = -1;

    public PlayerTouch()
	{        
		// Breathe uses this layer's handlers when the raycast hits nothing or is not made.
		backGroundLayer = LayerMask.NameToLayer(backGroundLayerName);

		for(int i = 0; i < UILayerNameList.Length; i++)
		{
			// NameToLayer gives -1 for an unknown name and -1 & 31 is 31, so such a name sets bit
			// 31; a known layer 5 sets 1 << 5 = 32.
			UILayer = UILayer | (1 << (LayerMask.NameToLayer(UILayerNameList[i]) & 31));
		}

        // GameObject.Find only sees active objects, so the UI camera must exist and be active when
        // Instance() first runs.
        GameObject UIEventCamGameObj = GameObject.Find("UICamera");
        if (UIEventCamGameObj == null)
        {
            Debuger.LogError("error: UICamera not found.");
            // uiCamera stays null here; the handler arrays are still allocated below.
        }
        else
        {
		    uiCamera = UIEventCamGameObj.GetComponent<Camera>();
        }

		// new int[] already zeroes all 33 counters; this loop resets only the first 32.
		for(int i=0; i< MAX_LAYER_SUM; i++)
		{
			touchEventHandlerRef[i] = 0;
		}

		// Every row and every dictionary is allocated up front, so the lookups in Add, Del and
		// Breathe never meet a null row.
		layerTouchEventHandler = new OnPlayerTouchFunc[(int)EPlayerTouchExtraLayer.ptelCount][];
		for(int i=0; i < (int)EPlayerTouchExtraLayer.ptelCount; i++)
		{
			layerTouchEventHandler[i] = new OnPlayerTouchFunc[System.Enum.GetValues(typeof(EPlayerTouchEventType)).Length];
		}

		for(int i=0; i < System.Enum.GetValues(typeof(EPlayerTouchEventType)).Length; i++)
		{
			objTouchEventHandler[i] = new Dictionary<int, OnPlayerTouchFunc>();
		}

        _mutex = EPlayerTouchMutexType.ptmtNull;

		dragObjInstanceID = -1;
    }
    private static PlayerTouch instance;
    /// <summary>
    /// Creates the object on the first call and returns that same object on later calls.
    /// </summary>
    public static PlayerTouch Instance()
    {
        if (instance == null)
        {
            instance = new PlayerTouch();
        }
        return instance;
    }

    public void Initial()
    {

    }

	/// <summary>
	/// objInstanceID -1 registers a layer handler in the layerIndex slot; any other value registers
	/// an object handler, and layerIndex then only chooses which counter rises, so the raycast
	/// reaches the object only if its own layer has a positive count.
	/// </summary>
	public void AddTouchEventHandler(EPlayerTouchEventType eType, int layerIndex, int objInstanceID, OnPlayerTouchFunc handlerFunc)
    {
		if (layerIndex < 0 || layerIndex >= (int)EPlayerTouchExtraLayer.ptelCount)
        {
			Debuger.LogError("error: AddTouchEventHandler. layerNum [" + layerIndex + "] invalid.");
            return;
        }

        if (objInstanceID == -1)
        {
			bool incRef = false;
			// Both branches store the handler, but only filling an empty slot raises the count, so
			// adding twice to layer 5 leaves touchEventHandlerRef[5] at 1.
			if(layerTouchEventHandler[layerIndex][(int)eType] == null)
			{
				layerTouchEventHandler[layerIndex][(int)eType] = handlerFunc;
				incRef = true;
			}
			else
			{
				layerTouchEventHandler[layerIndex][(int)eType] = handlerFunc;
			}

			if(incRef)
				touchEventHandlerRef[layerIndex] = touchEventHandlerRef[layerIndex] + 1;	
        }
        else
        {
			// Replacing an existing key leaves the count unchanged; a new key adds one to the
			// counter of layerIndex, whichever layer the object is on.
			if(objTouchEventHandler[(int)eType].ContainsKey(objInstanceID))
			{
				objTouchEventHandler[(int)eType][objInstanceID] = handlerFunc;
			}
			else
			{
				objTouchEventHandler[(int)eType].Add(objInstanceID, handlerFunc);
				touchEventHandlerRef[layerIndex] = touchEventHandlerRef[layerIndex] + 1;
			}
        }
    }

	/// <summary>
	/// handlerFunc is not compared: whatever is stored in the slot or under the instance ID is
	/// removed, which is why the Lua overload can pass null.
	/// </summary>
	public void DelTouchEventHandler(EPlayerTouchEventType eType, int layerIndex, int objInstanceID, OnPlayerTouchFunc handlerFunc)
    {
		if (layerIndex < 0 || layerIndex >= (int)EPlayerTouchExtraLayer.ptelCount)
        {
			Debuger.LogError("error: DelTouchEventHandler. layerNum [" + layerIndex + "] invalid.");
            return;
        }

        if (objInstanceID == -1)
		{
			// Returns before touching the counter when the slot is already empty, so a repeated
			// delete cannot drive the count down twice.
			if(layerTouchEventHandler[layerIndex][(int)eType] == null)
				return;
			
			touchEventHandlerRef[layerIndex]--;
			layerTouchEventHandler[layerIndex][(int)eType] = null;
        }
        else
        {
			// Remove returns false for an unknown ID, so the counter only drops for a handler that
			// was there.
			if(objTouchEventHandler[(int)eType].Remove(objInstanceID))
			{
				touchEventHandlerRef[layerIndex]--;
			}
        }
    }
	
	/// <summary>
	/// Lua entry point: eType arrives as an int and is cast to the enum, and a null function is
	/// logged and rejected.
	/// </summary>
	public void AddTouchEventHandler(int eType, int layerIndex, int objInstanceID, LuaFunction handlerFunc, LuaTable table)
    {	
		if( Global.show_CSharp_debug_log )
			Debuger.Log("AddTouchEventHandler. " + eType + " " + layerIndex + " " + objInstanceID);

        if(handlerFunc==null)
        {
            Debuger.LogError("error: AddTouchEventHandler. func is nil. " + eType + " " + layerIndex + " " + objInstanceID);
            return;
        }
		
        handlerFunc.parent_table = table;
        handlerFunc._AutoDispose = true;
        // The wrapper looks up Global.lua each time it fires; if it is null then, the event is
        // dropped without an error, and the event type goes back to Lua as an int.
        OnPlayerTouchFunc cb = (
					   EPlayerTouchEventType eventType,
					   Vector2 mousePosition,
					   Vector2 DownPosition,
					   int touchCount,
					   GameObject hitObj,
					   Vector3 hitPoint) =>
        {
            LuaState lua = Global.lua;
			
            if (lua != null)
            {                
                lua.CallMethod(handlerFunc, (int)eventType, mousePosition, DownPosition, touchCount, hitObj, hitPoint);
            }
        };

		AddTouchEventHandler((EPlayerTouchEventType)eType, layerIndex, objInstanceID, cb);
    }
	
	public void DelTouchEventHandler(int eType, int layerIndex, int objInstanceID)
    {
		DelTouchEventHandler((EPlayerTouchEventType)eType, layerIndex, objInstanceID, null);
    }

	/// <summary>
	/// Builds the raycast mask for one event type over layers 0 to 31, never the full-screen slot.
	/// A layer joins if its count is positive and it either has a layer handler for this type or
	/// any object handler for this type exists; layer 8 with a count of 1 and a ptetBegan layer
	/// handler gives 1 &lt;&lt; 8 = 256.
	/// </summary>
	public int GetObjectLayerMask(EPlayerTouchEventType eType)
	{
		int layerMask = 0;
		for(int i=0; i < MAX_LAYER_SUM; i++)
		{
			if(touchEventHandlerRef[i] <= 0)
				continue;

			if(objTouchEventHandler[(int)eType].Count <= 0 && layerTouchEventHandler[i][(int)eType] == null)
				continue;

			layerMask = layerMask | (1 << (i & 31));
		}
		return layerMask;
	}
	
	/// <summary>
	/// Succeeds when the lock is free, already held by the same type, or the request is ptmtNull;
	/// that last case frees a lock held by another type and still returns true.
	/// </summary>
	public bool GetMutex(EPlayerTouchMutexType mutex)
	{
		if(_mutex == EPlayerTouchMutexType.ptmtNull || mutex == _mutex || mutex == EPlayerTouchMutexType.ptmtNull)
		{
			_mutex = mutex;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Only the holding type releases the lock; a mismatch is logged when debug logging is on and
	/// the lock stays.
	/// </summary>
	public void ReleaseMutex(EPlayerTouchMutexType mutex)
	{
		if(_mutex == EPlayerTouchMutexType.ptmtNull)
			return;

		if( mutex != _mutex)
		{
			if( Global.show_CSharp_debug_log )
				Debuger.Log(string.Format("error: ReleaseMutex. mutex[{0}] != _mutex[{1}]", (int)mutex, (int)_mutex));
			return;
		}

		_mutex = EPlayerTouchMutexType.ptmtNull;
	}

	/// <summary>
	/// Same rules as the enum overload, comparing integer values; the int is stored as the enum
	/// without a range check.
	/// </summary>
	public bool GetMutex(int mutex)
	{
		if(_mutex == EPlayerTouchMutexType.ptmtNull || mutex == (int)_mutex || mutex == (int)EPlayerTouchMutexType.ptmtNull)
		{
			_mutex = (EPlayerTouchMutexType)mutex;
			return true;
		}
		return false;
	}
	
	public void ReleaseMutex(int mutex)
	{
		if(_mutex == EPlayerTouchMutexType.ptmtNull)
			return;
		
		if( mutex != (int)_mutex)
		{
			if( Global.show_CSharp_debug_log )
				Debuger.Log(string.Format("error: ReleaseMutex. mutex[{0}] != _mutex[{1}]", mutex, (int)_mutex));
			return;
		}
		
		_mutex = EPlayerTouchMutexType.ptmtNull;
	}

    /// <summary>
    /// Call once per frame. uiTouched skips the raycast and the object, layer and background
    /// handlers when no drag is captured; the full-screen slot and a captured drag are still
    /// served.
    /// </summary>
    public void Breathe(bool uiTouched = false)
    {
        if(Global.Camera == null)
        {
            return;
        }

		OnPlayerTouchFunc handlerFunc = null;
		// ptetStart means no input this frame and ends the method before any handler runs.
		EPlayerTouchEventType eType = EPlayerTouchEventType.ptetStart;
        Vector2 mousePos = Vector2.zero;            //点击触控位置
        Vector2 worldPos = Vector2.zero;            //世界坐标位置
		int touchCount = 0;
		GameObject hitObj = null;

        if (isPhoneTouch)
        {
            // Only touch 0 picks the event type; touchCount still reports every finger.
            if (Input.touchCount > 0)
            {
                Touch t = Input.GetTouch(0);
                // Device pixels are scaled to the design size in EnviormentManager: x = 540 on a
                // 1080-pixel-wide screen with a design width of 1280 gives 640.
                mousePos.x = t.position.x / Screen.width * EnviormentManager.mScreenWidth;
                mousePos.y = t.position.y / Screen.height * EnviormentManager.mScreenHeight;
                worldPos = Global.Camera.ScreenToWorldPoint(mousePos);
                touchCount = Input.touchCount;
                if (t.phase == TouchPhase.Began)
                {
                    DownPosition = mousePos;
                    eType = EPlayerTouchEventType.ptetBegan;
                    isClickState = true;
                }
                else if (t.phase == TouchPhase.Moved)
                {
					// A move becomes ptetDrag once an object was captured on ptetBegan.
					if(dragObjInstanceID != -1)
					{
						eType = EPlayerTouchEventType.ptetDrag;
					}
					else
					{
                       	eType = EPlayerTouchEventType.ptetMoved;
					}
                    isClickState = false;
                }
                else if (t.phase == TouchPhase.Stationary)
                {
                    eType = EPlayerTouchEventType.ptetStationary;
                }
                else if (t.phase == TouchPhase.Ended)
                {
                    // Release reports ptetClicked when nothing moved or was cancelled since the
                    // press.
                    if (isClickState)
                    {
                        eType = EPlayerTouchEventType.ptetClicked;
                    }
                    else
                    {
                        eType = EPlayerTouchEventType.ptetEnded;
                    }
                }
                else if (t.phase == TouchPhase.Canceled)
                {
                    eType = EPlayerTouchEventType.ptetCanceled;
                    isClickState = false;
                }
            }
        }
        else
        {
            mousePos = Input.mousePosition;
            mousePos.x = mousePos.x / Screen.width * EnviormentManager.mScreenWidth;
            mousePos.y = mousePos.y / Screen.height * EnviormentManager.mScreenHeight;
            worldPos = Global.Camera.ScreenToWorldPoint(mousePos);

            if (Input.GetMouseButtonDown(0))
            {
                DownPosition = mousePos;
                eType = EPlayerTouchEventType.ptetBegan;
                isClickState = true;
            }
            else if (Input.GetMouseButtonUp(0))
            {
                if (isClickState)
                {
                    eType = EPlayerTouchEventType.ptetClicked;
                }
                else
                {
                    eType = EPlayerTouchEventType.ptetEnded;
                }
            }
            else if(Input.GetMouseButton(0))
            {
                // With the button held, staying within 0.01 of the press point while still in
                // click state reports ptetStationary; anything else is a move and ends the click
                // state.
                if((DownPosition - mousePos).magnitude <= 0.01f && isClickState)
                {
                    eType = EPlayerTouchEventType.ptetStationary;
                }
                else
                {
					if(dragObjInstanceID != -1)
					{
						eType = EPlayerTouchEventType.ptetDrag;
					}
					else
					{
                       	eType = EPlayerTouchEventType.ptetMoved;
					}
                    isClickState = false;
                }
            }

            // The wheel overrides any button event this frame, so a press in the same frame as a
            // scroll is delivered only as ptetMouseScrollWheel.
            if(Input.GetAxis("Mouse ScrollWheel") != 0)
            {
                eType = EPlayerTouchEventType.ptetMouseScrollWheel;
            }

            // With a mouse, touchCount is 1 for any event.
            if(eType == EPlayerTouchEventType.ptetStart)
                touchCount = 0;
            else
                touchCount = 1;
        }

        if (eType == EPlayerTouchEventType.ptetStart)
            return;

        Vector3 worldPoint = new Vector3(0.0f, 0.0f, 0.0f);

        // A new press clears the last capture before handlers are chosen, so the capture branch
        // below never sees ptetBegan.
        if (eType == EPlayerTouchEventType.ptetBegan)
        {
			dragGameObj = null;
			dragObjInstanceID = -1;
        }
		
		// The full-screen handler for this event, if set, runs before any other, with no hit
		// object and a zero hit point.
		if(touchEventHandlerRef[MAX_LAYER_SUM] > 0)
		{
			handlerFunc = layerTouchEventHandler[MAX_LAYER_SUM][(int)eType];
			
		    if (handlerFunc != null && eType != EPlayerTouchEventType.ptetStart)
		        handlerFunc(eType, mousePos, DownPosition, touchCount, hitObj, worldPoint);
			
			handlerFunc = null;
		}

		// While a drag is captured, no raycast picks a new target.
		if(dragObjInstanceID != -1)
		{
			// Ending events go to the captured object's own handler for this event, or else to the
			// handler of its layer.
			if(eType == EPlayerTouchEventType.ptetCanceled ||
			   eType == EPlayerTouchEventType.ptetClicked ||
			   eType == EPlayerTouchEventType.ptetEnded ||
			   eType == EPlayerTouchEventType.ptetStart)
			{
				bool worked = objTouchEventHandler[(int)eType].TryGetValue(dragObjInstanceID, out handlerFunc);
				if(worked == false)
				{
					int tmpDragLayerIndex = dragGameObj.layer;
					handlerFunc = layerTouchEventHandler[tmpDragLayerIndex][(int)eType];
				}
			}
			else
			{
				// Other events during a capture use the ptetDrag handlers but are called with
				// their own eType; off the frame_to_drag beat the event is not delivered.
				if(Time.frameCount % frame_to_drag != 0)
				{
					bool ret = objTouchEventHandler[(int)EPlayerTouchEventType.ptetDrag].TryGetValue(dragObjInstanceID, out handlerFunc);
					if(ret == false)
					{
						int tmpDragLayerIndex = dragGameObj.layer;
						handlerFunc = layerTouchEventHandler[tmpDragLayerIndex][(int)EPlayerTouchEventType.ptetDrag];
					}

					// Returning here skips the final call and the reset below; with no drag
					// handler the method goes on with no handler.
					if(handlerFunc != null)
						return;
				}
				else
				{
					bool worked = objTouchEventHandler[(int)EPlayerTouchEventType.ptetDrag].TryGetValue(dragObjInstanceID, out handlerFunc);
					if(worked == false)
					{
						int tmpDragLayerIndex = dragGameObj.layer;
						handlerFunc = layerTouchEventHandler[tmpDragLayerIndex][(int)EPlayerTouchEventType.ptetDrag];
					}
					
					// On the beat the ray tests only the captured object's layer up to 1000 units,
					// and a miss drops the handler so nothing is called this frame.
					hitObj = dragGameObj;
	                Ray ray = Global.Camera.ScreenPointToRay(mousePos);
	                RaycastHit hit;
	                if (Physics.Raycast(ray, out hit, 1000, (1 << dragGameObj.layer)))
	                {
	                    worldPoint = hit.point;
					}
					else
					{
						handlerFunc = null;
					}
				}
			}
		}
		else
		{
	        if (!uiTouched)
	        {
				// A mask of 0 skips the ray, and the background handler is used below.
				int layerMask = GetObjectLayerMask(eType);
	        	if(layerMask != 0)
				{
		            Ray ray = Global.Camera.ScreenPointToRay(mousePos);
		            RaycastHit hit;
		            if (Physics.Raycast(ray, out hit, 1000, layerMask))
		            {
		                worldPoint = hit.point;
		                hitObj = hit.transform.gameObject;
		                
						if(hit.transform != null && hitObj != null)
		                {
							hitObj = hit.transform.gameObject;

							int instanceID = hitObj.GetInstanceID();

							// A handler for this exact instance ID wins over its layer's handler.
							if(objTouchEventHandler[(int)eType].ContainsKey(instanceID))
							{
								handlerFunc = objTouchEventHandler[(int)eType][instanceID];
							}
						}
					}
				}

				// Falls back to the hit object's layer handler, or to the background layer's when
				// nothing was hit.
				if(handlerFunc == null)
				{
					if (hitObj != null)
			        {
						handlerFunc = layerTouchEventHandler[hitObj.layer][(int)eType];
						
						if( handlerFunc != null)
						{
							// Capture starts only through a layer handler for ptetBegan; an object
							// handler found above does not capture the object.
							if(eType == EPlayerTouchEventType.ptetBegan)
							{
								dragObjInstanceID = hitObj.GetInstanceID();
                                dragGameObj = hitObj;
							}
						}
			        }
			        else
			        {
						handlerFunc = layerTouchEventHandler[backGroundLayer][(int)eType];
					}
				}
			}
		}
		
		if(handlerFunc != null && eType != EPlayerTouchEventType.ptetStart)
			handlerFunc(eType, mousePos, DownPosition, touchCount, hitObj, worldPoint);

		// Ending events release the capture, so the next press picks its target by raycast again.
		if(eType == EPlayerTouchEventType.ptetCanceled ||
		   eType == EPlayerTouchEventType.ptetClicked ||
		   eType == EPlayerTouchEventType.ptetEnded ||
		   eType == EPlayerTouchEventType.ptetStart)
		{
			dragObjInstanceID = -1;
			hitObj = null;
		}
    }

    /// <summary>
    /// Ignores position; true while UICamera reports an active drag.
    /// </summary>
    private bool _IsHitUI(Vector2 position)
    {
        return UICamera.dragCount > 0;
    }
}
