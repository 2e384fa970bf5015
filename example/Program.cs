using System;
using Autodesk.Revit.UI;
using MelneVan.Revit.FramingExtensions4D;
using MelneVan.Utilities.AppDomainUtils;

// Plays the CAD program's part: loads the add-in's start class into a stand-in application and
// shows what the start left behind.
var application = new UIControlledApplication();
Result result = new App().OnStartup(application);

Console.WriteLine("OnStartup:          " + result);
Console.WriteLine("Language:           " + ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE65.LocalizationLanguage", ""));
Console.WriteLine("Product folder:     " + ConfigAppDomain.GetValue("ApplicationData_ProductE65", ""));
Console.WriteLine("Sub-product:        " + ConfigAppDomain.GetValue("ApplicationData_SubProductE65", ""));
Console.WriteLine("Settings folder:    " + ApplicationData.GetApplicationDataAndToolFolder());
Console.WriteLine("Library paths:      " + application.ControlledApplication.GetLibraryPaths().Count);
Console.WriteLine("Protected part ran: " + application.ControlledApplication.GetLibraryPaths().ContainsKey("T4B " + App.SubProductFolder));
Console.WriteLine("OnShutdown:         " + new App().OnShutdown(application));
