/*
 * Represents one inventory row in a UI panel. Setting ItemType picks the row's sprite, and setting
 * Num refreshes the count text. Clicking uses the item through GameManager when the player is on a
 * tile and not IsNjumping, then decrements Num. Update destroys the row once the count reaches
 * zero.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI面板上的物品条目
/// </summary>
public class UI_Item : MonoBehaviour
{
    private int itemType;   //1,红药；2，三连跳；3，五连跳；4，十连跳

    public Text txtNum;
    public Image imgItem;

    public Sprite[] sprites;

    /// <summary>
    /// Starts at 1 without touching txtNum; the text only updates when Num is assigned.
    /// </summary>
    private int num = 1;

    public int ItemType
    {
        get
        {
            return itemType;
        }

        set
        {
            itemType = value;
            InitImgbyItemType(value);
        }
    }

    public int Num
    {
        get
        {
            return num;
        }

        set
        {
            num = value;
            txtNum.text = "× " + value.ToString();
        }
    }

    private void Update()
    {
        if(num == 0)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// 依据道具不同，初始化条目显示的图片
    /// </summary>
    /// <param name="itemType"></param>
    public void InitImgbyItemType(int itemType)
    {
        // Types 1 to 4 map directly to sprites[1] through sprites[4], so the array needs at least
        // five entries. Other types keep the current sprite.
        switch(itemType)
        {
            case 1:
                imgItem.sprite = sprites[1];
                break;
            case 2:
                imgItem.sprite = sprites[2];
                break;
            case 3:
                imgItem.sprite = sprites[3];
                break;
            case 4:
                imgItem.sprite = sprites[4];
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 物品的UI单击响应
    /// </summary>
    public void ClickItem()
    {
        if (GameManager.Instance.player.GetComponent<Player>().IsOnTile
            && !GameManager.Instance.IsNjumping)
        {
            // An unknown type still decrements Num, and a count of zero destroys the row on the
            // next Update.
            switch (itemType)
            {
                case 1:
                    GameManager.Instance.Heal(999);
                    GameManager.Instance.ui_Tips.SetItemText(Consts.TIPSItem_HealDrug);
                    break;
                case 2:
                    GameManager.Instance.NJump(3);
                    GameManager.Instance.ui_Tips.SetItemText(Consts.TIPSItem_NJump_3);
                    break;
                case 3:
                    GameManager.Instance.NJump(5);
                    GameManager.Instance.ui_Tips.SetItemText(Consts.TIPSItem_NJump_5);
                    break;
                case 4:
                    GameManager.Instance.NJump(10);
                    GameManager.Instance.ui_Tips.SetItemText(Consts.TIPSItem_NJump_10);
                    break;
                default:
                    break;
            }
            Num--;
        }
    }
}
