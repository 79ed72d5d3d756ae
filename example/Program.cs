/*
 * Puts three pedal handlers and an HCOM_PedalIndicationPanel on one game object and hands the
 * panel a DriverTargetService through its private field. The script then initializes, shows and
 * messages the panel, sends a 0.3 to 0.6 brake target and prints, and after hiding the panel and
 * invoking its private OnDestroy, sends a zeroed target and prints again.
 */
using System.Reflection;
using TellaDor.HUD;
using TellaDor.Services;
using UnityEngine;

var gameObject = new GameObject();
gameObject.AddComponent<HCOM_AcceleratorHandler>();
gameObject.AddComponent<HCOM_ClutchHandler>();
var brake = gameObject.AddComponent<HCOM_BrakeHandler>();
var panel = gameObject.AddComponent<HCOM_PedalIndicationPanel>();
var service = new DriverTargetService();
// GetField gives null if the private field does not exist, and SetValue on that null then throws.
panel.GetType().GetField("_driverTargetService", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, service);
panel.InitializeComponent(null, null);
panel.ShowComponent(null);
panel.ShowComponent(null);
panel.ShowMessage(new PedalIndicationMessageData());
service.SetTarget(DriverTargetService.TargetKey.Brake, new RangeTargetValue { MinValue = 0.3f, MaxValue = 0.6f });
Print();
panel.HideMessage(new PedalIndicationMessageData());
panel.GetType().GetMethod("OnDestroy", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, null);
// A fresh RangeTargetValue carries 0 for both MinValue and MaxValue.
service.SetTarget(DriverTargetService.TargetKey.Brake, new RangeTargetValue());
Print();

void Print() => System.Console.WriteLine($"Shown: {gameObject.activeSelf}, brake target: {brake.MinObjetive}-{brake.MaxObjetive}");
