/*
 * Gives each subclass a static Instance that points to the last object whose Awake ran.
 */
using UnityEngine;

public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T m_instance;

    public static T Instance
    {
        get
        {
            return m_instance;
        }
    }

    /// <summary>
    /// Subclasses that override Awake must call base.Awake, or Instance stays null.
    /// </summary>
    protected virtual void Awake()
    {
        m_instance = this as T;
    }
}
