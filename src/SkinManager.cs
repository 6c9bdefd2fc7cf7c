/*
 * Holds the inspector-configured list of character skins, each with a price, a lock flag, a
 * display name and sprites; UI_InGame indexes Skins by the saved selectSkin value.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkinManager : MonoSingleton<SkinManager>
{
    [System.Serializable]
    public class Skin
    {
        public int price;
        public bool isDefaultLock;
        public string characterName;
        public Sprite characterHead;
        public Sprite characterIdle0;
        public Sprite characterIdle1;
        public Sprite characterJump;
        public Sprite characterDead;
    }
    public List<Skin> Skins = new List<Skin>();
}
