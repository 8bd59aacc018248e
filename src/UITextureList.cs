using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list of textures looked up by name. nameList maps a name to its index in list; when it is
/// empty it is filled from the textures' own names.
/// </summary>
public class UITextureList : MonoBehaviour
{
    public List<Texture> list = new List<Texture>();
    public Dictionary<string, int> nameList = new Dictionary<string, int>();

    public Texture Get(string name)
    {
        if (name == null || list == null)
        {
            return null;
        }
        if (nameList == null || nameList.Count == 0)
        {
            nameList = new Dictionary<string, int>();
            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i] != null && !nameList.ContainsKey(list[i].name))
                {
                    nameList.Add(list[i].name, i);
                }
            }
        }
        int index;
        if (nameList.TryGetValue(name, out index) && index >= 0 && index < list.Count)
        {
            return list[index];
        }
        return null;
    }
}
