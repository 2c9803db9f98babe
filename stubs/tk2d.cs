// Stand-in for 2D Toolkit: tk2dSprite keeps its sprite name and colour (art is not drawn), and
// tk2dButton sends its press and release messages to its target object while enabled.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSpriteCollectionData
{
    internal static readonly List<string> names = new List<string>();

    /// <summary>Every sprite name is known: the art is a blank placeholder.</summary>
    public int GetSpriteIdByName(string name)
    {
        if (!names.Contains(name)) names.Add(name);
        return names.IndexOf(name);
    }
}

public class tk2dSprite : MonoBehaviour
{
    static readonly tk2dSpriteCollectionData collection = new tk2dSpriteCollectionData();
    public Color color = Color.white;
    public string spriteName = "";

    public tk2dSpriteCollectionData Collection { get { return collection; } }

    public void SetSprite(int spriteId) { spriteName = tk2dSpriteCollectionData.names[spriteId]; }
}

[RequireComponent(typeof(BoxCollider))]
public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string ActionDown;
    public string ActionUp;

    void OnMouseDown() { Send(ActionDown); }
    void OnMouseUp() { Send(ActionUp); }

    void Send(string message)
    {
        if (enabled && targetObject != null && !string.IsNullOrEmpty(message)) targetObject.SendMessage(message);
    }
}
