using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows the UI panels by id. Opening with closeOthers hides every open panel first (a screen
/// change); without it the panel opens over the current one, and Back closes it again.
/// </summary>
public class UIManager : MonoSingleton<UIManager>
{
    /// <summary>
    /// Indexed by panel id (PANELID, UIPanelType).
    /// </summary>
    public List<GameObject> panels = new List<GameObject>();
    private Stack<GameObject> openPanels = new Stack<GameObject>();

    private void Start()
    {
        OpenPanel((int)PANELID.MAINMENU, true);
    }

    public void OpenPanel(UIPanelType panelType, bool closeOthers)
    {
        OpenPanel((int)panelType, closeOthers);
    }

    public void OpenPanel(int id, bool closeOthers)
    {
        if (closeOthers)
        {
            while (openPanels.Count > 0)
            {
                openPanels.Pop().SetActive(false);
            }
        }
        openPanels.Push(panels[id]);
        panels[id].SetActive(true);
    }

    public void Back()
    {
        openPanels.Pop().SetActive(false);
        if (openPanels.Count > 0)
        {
            openPanels.Peek().SetActive(true);
        }
    }
}
