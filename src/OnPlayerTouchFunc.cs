using UnityEngine;

// Own delegate, from its callers (PlayerTouch, ScreenPress, PlayerTouchWrap): a touch handler.
public delegate void OnPlayerTouchFunc(EPlayerTouchEventType eventType, Vector2 mousePosition, Vector2 DownPosition, int touchCount, GameObject hitObj, Vector3 hitPoint);
