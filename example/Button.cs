using System.Reflection;
using UnityEngine;

/// <summary>
/// The scene's button: pressing it calls its handler on the target component, as the engine's
/// wired click does; a handler that takes a GameObject gets the argument.
/// </summary>
public class Button : MonoBehaviour
{
    public MonoBehaviour target;
    public string method;
    public GameObject argument;

    public string Handler => target.GetType().Name + "." + method;

    public void Press()
    {
        var handler = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        try
        {
            handler.Invoke(target, handler.GetParameters().Length == 0 ? null : new object[] { argument });
        }
        catch (TargetInvocationException e)
        {
            Debug.LogException(e.InnerException);
        }
    }
}
