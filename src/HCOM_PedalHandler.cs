/*
 * Holds the minimum and maximum objective for one pedal, which SetObjetive overwrites; three empty
 * subclasses give each pedal its own component type.
 */
using TellaDor.Services;
using UnityEngine;

namespace TellaDor.HUD
{
    public class HCOM_PedalHandler : MonoBehaviour
    {
        public float MinObjetive;
        public float MaxObjetive;

        /// <summary>
        /// targetKey is not read, and both values are stored unchecked, so a min above max is kept
        /// as given.
        /// </summary>
        public void SetObjetive(DriverTargetService.TargetKey targetKey, float minValue, float maxValue)
        {
            MinObjetive = minValue;
            MaxObjetive = maxValue;
        }
    }

    public class HCOM_AcceleratorHandler : HCOM_PedalHandler { }
    public class HCOM_ClutchHandler : HCOM_PedalHandler { }
    public class HCOM_BrakeHandler : HCOM_PedalHandler { }
}
