/*
 * Builds a game-state message and a screen-size message, writes each to JSON text with
 * System.Text.Json and prints it. It then reads both back and prints the icon rectangles and the
 * main screen's scale from the copies.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using DesktopControllerMessages;

// Plays the caller's part: fills two messages, sends them through the serializer and reads them back.
var options = new JsonSerializerOptions { IncludeFields = true };

var game = new HotAndColdGameData
{
    folderStatus = HotAndColdGameData.FolderStatus.correct,
    currentFolderURL = @"C:\Users\player\Desktop\Level1",
    hwnd = 1234,
    currentFolderIcons = new[]
    {
        new FolderItem { name = "Hot", rect = new DesktopIconRect { left = 10, top = 10, right = 74, bottom = 84 } },
        new FolderItem { name = "Cold", rect = new DesktopIconRect { left = 90, top = 10, right = 154, bottom = 84 } },
    },
};
var main = new GetScreenSizeMessage.ScreenInfo { deviceName = @"\\.\DISPLAY1", right = 2560, bottom = 1440, realWidth = 3840, realHeight = 2160, virtualWidth = 2560, virtualHeight = 1440, isPrimary = true, taskbarOrientation = GetScreenSizeMessage.TaskbarOrientation.bottom, taskbarSize = 48 };
// responseData is filled through a nested initializer, which sets members of the instance the
// message already holds rather than creating a new one.
var screens = new GetScreenSizeMessage { responseData = { mainScreen = main, allScreens = new List<GetScreenSizeMessage.ScreenInfo> { main } } };

string gameJson = JsonSerializer.Serialize(game, options);
string screensJson = JsonSerializer.Serialize(screens, options);
Console.WriteLine(gameJson);
Console.WriteLine(screensJson);

var gameBack = JsonSerializer.Deserialize<HotAndColdGameData>(gameJson, options);
foreach (var icon in gameBack.currentFolderIcons)
{
    Console.WriteLine($"{icon.name}: left {icon.rect.left}, top {icon.rect.top}, right {icon.rect.right}, bottom {icon.rect.bottom}");
}
var screensBack = JsonSerializer.Deserialize<GetScreenSizeMessage>(screensJson, options);
// scale is never set above, so what prints here comes from the deserialized copy.
Console.WriteLine($"main screen scale: {screensBack.responseData.mainScreen.scale}");
