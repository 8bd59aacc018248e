/*
 * Plain holder whose one field, serverParam, stays null until assigned.
 */
using System.Net.Sockets;
using LitJson;
using UnityEngine;

namespace Logic
{
	public class GameParam
    {
        /// <summary>
        /// 服务器下发参数
        /// </summary>
        public ServerParam serverParam = null;
    }
}
