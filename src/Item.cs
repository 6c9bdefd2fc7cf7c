using UnityEngine;

/// <summary>
/// A pickup whose kind is its name: 0 a coin, 1 the heal drug, 2/3/4 the three-, five- and
/// ten-fold jump drugs. Kinds 1 to 4 go to the item bar; the first pickup of each shows its tip.
/// </summary>
public class Item : MonoBehaviour
{
    public Sprite[] sprites;
    private int itemType;

    private void OnEnable()
    {
        itemType = int.Parse(gameObject.name);
        GetComponent<SpriteRenderer>().sprite = sprites[itemType];
    }

    private void Update()
    {
        if (transform.position.y < GameManager.Instance.player.transform.position.y - 20)
        {
            RecycleItem();
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject != GameManager.Instance.player)
        {
            return;
        }
        GameManager gm = GameManager.Instance;
        switch (itemType)
        {
            case Consts.PlayerTipsNum_Coin:
                gm.Coin += 1;
                break;
            case Consts.PlayerTipsNum_HealDrug:
                ShowFirstTip(ref gm.tipsHealDrug, Consts.TIPSCollectItem_HealDrug);
                break;
            case Consts.PlayerTipsNum_NJump_3:
                ShowFirstTip(ref gm.tipsNJump_3, Consts.TIPSCollectItem_NJump_3);
                break;
            case Consts.PlayerTipsNum_NJump_5:
                ShowFirstTip(ref gm.tipsNJump_5, Consts.TIPSCollectItem_NJump_5);
                break;
            case Consts.PlayerTipsNum_NJump_10:
                ShowFirstTip(ref gm.tipsNJump_10, Consts.TIPSCollectItem_NJump_10);
                break;
        }
        if (itemType != Consts.PlayerTipsNum_Coin)
        {
            gm.GetItem(itemType);
        }
        if (gm.GameMode == GameMode.ENDLESS)
        {
            gm.Score += Consts.Score_Item;
        }
        gm.player.GetComponent<Player>().ShowTips(itemType, 1);
        AudioManager.Instance.PlayAudio_Item(itemType == Consts.PlayerTipsNum_HealDrug ? Consts.UIItemPickUp_Heal : Consts.UIItemPickUp);
        RecycleItem();
    }

    private static void ShowFirstTip(ref bool shown, string tip)
    {
        if (!shown)
        {
            GameManager.Instance.ui_Tips.SetTipsText(tip);
            shown = true;
        }
    }

    public void RecycleItem()
    {
        GameManager.Instance.AddInActiveObjectToPool(gameObject, ObjectType.Item);
    }
}
