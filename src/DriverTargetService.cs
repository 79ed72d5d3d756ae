/*
 * Passes pedal target changes on to listeners: SetTarget stores nothing and just raises
 * OnTargetChange with the key and value it was given.
 */
using UnityEngine.Events;

namespace TellaDor.Services
{
    public interface ITargetValue { }

    public class RangeTargetValue : ITargetValue
    {
        public float MinValue;
        public float MaxValue;
    }

    public interface IDriverTargetService
    {
        event UnityAction<DriverTargetService.TargetKey, ITargetValue> OnTargetChange;
    }

    public class DriverTargetService : IDriverTargetService
    {
        public enum TargetKey { Accelerator, Clutch, Brake }

        public event UnityAction<TargetKey, ITargetValue> OnTargetChange;

        public void SetTarget(TargetKey targetKey, ITargetValue targetValue)
        {
            // With no subscribers the ?. skips the call; otherwise handlers run synchronously on
            // the caller, and a null value is passed on as is.
            OnTargetChange?.Invoke(targetKey, targetValue);
        }
    }
}
