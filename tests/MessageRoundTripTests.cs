/*
 * Checks that each message type survives a JSON round trip through System.Text.Json with fields
 * included. Every test builds a message, passes it to RoundTrip, then compares chosen members of
 * the copy with the values it put in. Two tests also search the raw JSON to confirm that enum
 * members are written as numbers.
 */
using System.Collections.Generic;
using System.Text.Json;
using DesktopControllerMessages;
using Xunit;

public class MessageRoundTripTests
{
    /// <summary>
    /// Every test shares these settings, so writing and reading back always agree; without
    /// IncludeFields the public fields would not be written at all.
    /// </summary>
    static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

    // Serializes, reads back and checks that the copy serializes to the same text.
    static T RoundTrip<T>(T message, out string json)
    {
        // json is handed back through the out parameter so callers can inspect the raw text.
        json = JsonSerializer.Serialize(message, options);
        var back = JsonSerializer.Deserialize<T>(json, options);
        // Comparing the copy's own serialization with the first text catches any field that is
        // dropped or altered on the way back, even ones the test never asserts.
        Assert.Equal(json, JsonSerializer.Serialize(back, options));
        return back;
    }

    [Fact]
    public void ShortcutRequestComesBack()
    {
        var back = RoundTrip(new CreateShortcutMessage { shortcutLocation = "desk", fileNameWithoutExtension = "Game", shortcutTargetLocation = "game.exe" }, out _);
        Assert.Equal(("desk", "Game", "game.exe"), (back.shortcutLocation, back.fileNameWithoutExtension, back.shortcutTargetLocation));
    }

    [Fact]
    public void CreateWindowRequestComesBackThroughItsConstructor()
    {
        // returnHWND is not set in the initializer, yet the check below expects true on the copy.
        var back = RoundTrip(new CreateWindowByLocationNameMessage(true) { location = "C:\\L1", locationName = "L1", x = 1, y = 2, width = 3, height = 4, bringToFrontUponCreation = true }, out _);
        Assert.Equal(("C:\\L1", "L1", 1, 2, 3, 4, true, true), (back.location, back.locationName, back.x, back.y, back.width, back.height, back.bringToFrontUponCreation, back.returnHWND));
    }

    [Fact]
    public void WindowHandleRequestComesBack()
    {
        Assert.Equal("L1", RoundTrip(new GetWindowHWNDByLocationNameMessage { locationName = "L1" }, out _).locationName);
    }

    [Fact]
    public void ScreenSizeAnswerComesBackWithScaleAndTaskbarNumber()
    {
        var main = new GetScreenSizeMessage.ScreenInfo { deviceName = "D1", right = 2560, realHeight = 2160, virtualHeight = 1440, isPrimary = true, taskbarOrientation = GetScreenSizeMessage.TaskbarOrientation.bottom };
        var side = new GetScreenSizeMessage.ScreenInfo { deviceName = "D2", left = 2560, realHeight = 1080, virtualHeight = 1080 };
        // allScreens holds the main entry and a second one at left 2560, so the checks on indexes
        // 0 and 1 show the list keeps its order and distinct items.
        var back = RoundTrip(new GetScreenSizeMessage { responseData = { mainScreen = main, allScreens = new List<GetScreenSizeMessage.ScreenInfo> { main, side } } }, out var json).responseData;
        // TaskbarOrientation.bottom is expected to appear as the number 4, not as its name.
        Assert.Contains("\"taskbarOrientation\":4", json);
        // scale is never set on main; the test expects 1.5, which matches realHeight 2160 divided
        // by virtualHeight 1440.
        Assert.Equal(("D1", 2560, true, GetScreenSizeMessage.TaskbarOrientation.bottom, 1.5f), (back.mainScreen.deviceName, back.mainScreen.right, back.mainScreen.isPrimary, back.mainScreen.taskbarOrientation, back.mainScreen.scale));
        Assert.Equal(("D1", "D2", 2560), (back.allScreens[0].deviceName, back.allScreens[1].deviceName, back.allScreens[1].left));
    }

    [Fact]
    public void WaitForWindowRequestComesBack()
    {
        var locations = new[] { new WaitForExplorerWindowToBeInFrontMessage.WindowLocation { locationURL = "C:\\L1", locationName = "L1" }, new WaitForExplorerWindowToBeInFrontMessage.WindowLocation { locationName = "L2" } };
        var back = RoundTrip(new WaitForExplorerWindowToBeInFrontMessage { windowLocations = locations, mainGameHWND = 7 }, out _);
        Assert.Equal((7, "C:\\L1", "L1", "L2"), (back.mainGameHWND, back.windowLocations[0].locationURL, back.windowLocations[0].locationName, back.windowLocations[1].locationName));
    }

    [Fact]
    public void GameStateComesBackWithStatusNumberAndIcons()
    {
        var icons = new[] { new FolderItem { name = "Hot", rect = new DesktopIconRect { left = 1, top = 2, right = 3, bottom = 4 } }, new FolderItem { name = "Cold", rect = new DesktopIconRect { left = 5 } } };
        var back = RoundTrip(new HotAndColdGameData { folderStatus = HotAndColdGameData.FolderStatus.incorrent, currentFolderURL = "C:\\L1", hwnd = 7, currentFolderIcons = icons }, out var json);
        // FolderStatus.incorrent is expected as the number 2 in the text.
        Assert.Contains("\"folderStatus\":2", json);
        Assert.Equal((HotAndColdGameData.FolderStatus.incorrent, "C:\\L1", 7), (back.folderStatus, back.currentFolderURL, back.hwnd));
        Assert.Equal(("Hot", 1, 2, 3, 4), (back.currentFolderIcons[0].name, back.currentFolderIcons[0].rect.left, back.currentFolderIcons[0].rect.top, back.currentFolderIcons[0].rect.right, back.currentFolderIcons[0].rect.bottom));
        // The second icon sets only left, so its other rectangle members stay at zero and must
        // still match in the RoundTrip text check.
        Assert.Equal(("Cold", 5), (back.currentFolderIcons[1].name, back.currentFolderIcons[1].rect.left));
    }
}
