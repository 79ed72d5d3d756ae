/*
 * Declares empty HUD marker interfaces and a MonoBehaviour base whose initialize and show steps do
 * nothing unless overridden, while each subclass must write its own message showing and hiding. A
 * small helper toggles a game object.
 */
using UnityEngine;

namespace TellaDor.HUD
{
    public interface IHScreen { }
    public interface IHComponentDescriptor { }
    public interface IHUDMessage { }
    public class PedalIndicationMessageData : IHUDMessage { }

    public abstract class AbstractHComponentWithMessagingSupport : MonoBehaviour
    {
        public virtual void InitializeComponent(IHScreen screen, IHComponentDescriptor descriptor) { }

        public virtual void ShowComponent(object screenData) { }

        public abstract void ShowMessage(IHUDMessage message);

        public abstract void HideMessage(IHUDMessage message);
    }

    public static class HUDTools
    {
        /// <summary>
        /// Forwards straight to the object's own SetActive, so a null gameObject throws.
        /// </summary>
        public static void SetActive(GameObject gameObject, bool active) => gameObject.SetActive(active);
    }
}
