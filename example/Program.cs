// Plays the engine's part for a small scene: sets the screen and camera, loads the objects as a
// scene loads them, binds the items and prints what the project's scripts make of them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using TordeRel;
using TordeRel.Replay.TordeRelReplay;
using UnityEngine;
using UnityEngine.UI;
using PanArea = BCStuntsBuildModeHandlerStandalone.PanArea;

// At least two arguments are needed, and both must parse as floats; they are the cursor's pixel
// position, and any arguments after them become the list's items.
if (args.Length < 2 || !float.TryParse(args[0], out var cursorX) || !float.TryParse(args[1], out var cursorY))
{
    Console.WriteLine("usage: dotnet run --project example -- CURSOR_X CURSOR_Y [ITEM ...]");
    return 1;
}

Screen.SetResolution(1000, 800, false);
var eye = new GameObject("Main Camera");
Camera.main = eye.AddComponent<Camera>();
Camera.main.orthographicSize = 4;
var bridge = eye.AddComponent<BridgeController>();

GameObject list, exitButton;
using (Initializer.Lock())
{
    var prefab = new GameObject("Item");
    prefab.AddComponent<RootBinding<string>>();
    list = new GameObject("List");
    // The list stays inactive while its components are added, so none of them wakes until it is
    // activated below, after the prefab field is set. The lock then holds their initialization
    // until the using block ends.
    list.SetActive(false);
    list.AddComponent<RootBinding<IEnumerable<string>>>();
    list.AddComponent<Grid<string>>();
    var provider = list.AddComponent<GridItemPrefabProvider<string>>();
    provider.GetType().GetField("_prefab", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, prefab);
    list.AddComponent<EnumerableGridItems<string>>();
    list.SetActive(true);
    exitButton = new GameObject("Exit Button");
    exitButton.AddComponent<LayoutElement>();
    exitButton.AddComponent<IsExitButtonVisible>();
    exitButton.AddComponent<IgnoreLayoutWithVisibility>();
}

// Skip(2) drops the two cursor coordinates, so with no ITEM arguments an empty array is bound.
list.GetComponent<RootBinding<IEnumerable<string>>>().Set(args.Skip(2).ToArray());
for (int i = 0; i < list.transform.childCount; i++)
{
    var child = list.transform.GetChild(i);
    Console.WriteLine(child.name + ": " + child.GetComponent<RootBinding<string>>().Data);
}
Console.WriteLine("exit button visible: " + exitButton.GetComponent<IsExitButtonVisible>().IsVisible
    + ", ignored by the layout: " + exitButton.GetComponent<LayoutElement>().ignoreLayout);

var cursor = new Vector2(cursorX, cursorY);
// For example, cursor (600, 500) gives plane ((600 - 500) / 100, (500 - 400) / 100) = (1, 1).
var plane = bridge.ScreenToPlane(cursor);
// Vector2 is a struct, so SnapBackIn changes only this copy, and plane still prints as it was.
var snapped = plane;
PanArea.SnapBackIn(bridge, ref snapped);
Console.WriteLine("cursor " + cursor + " on the plane: " + plane);
Console.WriteLine("pan percentage: " + PanArea.InPanAreaPercentage(cursor, PanArea.OuterBorder));
Console.WriteLine("offset to the border: " + PanArea.CursorOutOfDefinedScreenBorderInPlaneCoord(bridge, plane));
Console.WriteLine("snapped back in: " + snapped);

var stream = new MemoryStream();
Serializer.Serialize(stream, new[] { new StuntsPositionKeyframe { time = 1.5f, x = plane.x, y = plane.y } });
// Rewinds so Deserialize reads from the start of what was just written.
stream.Position = 0;
var keyframe = Serializer.Deserialize<StuntsPositionKeyframe[]>(stream)[0];
// The tests expect y and z back at half precision and x at full precision.
Console.WriteLine("keyframe read back: time " + (float)keyframe.time + ", x " + keyframe.x + ", y " + (float)keyframe.y + ", z " + (float)keyframe.z);
return 0;
