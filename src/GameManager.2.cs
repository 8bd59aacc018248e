/*
 * Empty MonoBehaviour, reachable from Lua only as a type through GameManagerWrap.
 */
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using LitJson;
using UnityEngine;

public class GameManager : MonoBehaviour
{
}
