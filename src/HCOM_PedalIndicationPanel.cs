/*
 * Shows or hides a HUD pedal panel when pedal indication messages arrive, and passes range targets
 * from an optional driver target service to per-pedal handler components on the same object.
 * InitializeComponent subscribes to target changes and OnDestroy unsubscribes. The handler map is
 * filled only in ShowComponent, so target changes that arrive before then find no handler and are
 * dropped.
 */
using System.Collections.Generic;
using TellaDor.Services;
using UnityEngine.Events;
using Zenject;

namespace TellaDor.HUD
{
    public class HCOM_PedalIndicationPanel : AbstractHComponentWithMessagingSupport
    {
        [InjectOptional]
        private IDriverTargetService _driverTargetService;
        private readonly Dictionary<DriverTargetService.TargetKey, HCOM_PedalHandler> _handlers = new Dictionary<DriverTargetService.TargetKey, HCOM_PedalHandler>();


        public override void InitializeComponent(IHScreen screen, IHComponentDescriptor descriptor)
        {
            if (_driverTargetService != null)
            {
                _driverTargetService.OnTargetChange += DriverTargetServiceOnTargetChange;
            }
            base.InitializeComponent(screen, descriptor);
        }


        private void OnDestroy()
        {
            if (_driverTargetService != null)
            {
                _driverTargetService.OnTargetChange -= DriverTargetServiceOnTargetChange;
            }
        }


        public override void ShowComponent(object screenData)
        {
            // Indexer assignment overwrites existing entries, so repeated ShowComponent calls do
            // not throw on duplicate keys.
            _handlers[DriverTargetService.TargetKey.Accelerator] = GetComponent<HCOM_AcceleratorHandler>();
            _handlers[DriverTargetService.TargetKey.Clutch] = GetComponent<HCOM_ClutchHandler>();
            _handlers[DriverTargetService.TargetKey.Brake] = GetComponent<HCOM_BrakeHandler>();
            // The panel stays hidden until a PedalIndicationMessageData is shown.
            gameObject.SetActive(false);
        }


        public override void ShowMessage(IHUDMessage message)
        {
            if (message is PedalIndicationMessageData)
            {
                HUDTools.SetActive(gameObject, true);
            }
        }


        public override void HideMessage(IHUDMessage message)
        {
            if (message is PedalIndicationMessageData)
            {
                HUDTools.SetActive(gameObject, false);
            }
        }

        private void DriverTargetServiceOnTargetChange(DriverTargetService.TargetKey targetType, ITargetValue targetValue)
        {
            // The cast runs before the key lookup and expects every target value to be a
            // RangeTargetValue.
            var rangedTargetValue = (RangeTargetValue) targetValue;
            // Keys without a registered handler are ignored.
            if (_handlers.TryGetValue(targetType, out HCOM_PedalHandler handler))
            {
                handler.SetObjetive(targetType, rangedTargetValue.MinValue, rangedTargetValue.MaxValue);
            }
        }
    }
}
