/*
 * Opens a fixed web address in a browser app-mode window by checking Edge, then Chrome, at set
 * install paths. If none of those files exists, it hands the address to Process.Start.
 */
using System;

using System.Diagnostics;

using System.IO;

/// <summary>
/// The first browser file found wins, and the early return starts only one window. The quoted
/// --user-data-dir keeps a separate RacketCity profile under local app data, even when that path
/// contains spaces.
/// </summary>
internal class RacketCity { private const string Url = "https://racketcity.example/"; private static void Main() { string programFiles=Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles); string programFilesX86=Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86); string localAppData=Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); string profile=Path.Combine(localAppData,"RacketCity"); string[] browsers= { Path.Combine(programFilesX86,"Microsoft\\Edge\\Application\\msedge.exe"), Path.Combine(programFiles,"Microsoft\\Edge\\Application\\msedge.exe"), Path.Combine(programFiles,"Google\\Chrome\\Application\\chrome.exe"), Path.Combine(programFilesX86,"Google\\Chrome\\Application\\chrome.exe"), Path.Combine(localAppData,"Google\\Chrome\\Application\\chrome.exe") }; foreach(var browser in browsers){ if(File.Exists(browser)){ Process.Start(browser,"--app="+Url+" --user-data-dir=\""+profile+"\" --window-size=480,860"); return; } } Process.Start(Url); } }
