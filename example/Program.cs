// Plays the plug-in's part: every event below reaches the host log (here the console).
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
logger.Verbose("Verbose event");
logger.Debug("Debug event");
logger.Information("Order {Number} closed", 42);
logger.Warning("Warning event");
logger.Error(new InvalidOperationException("order not found"), "Error event");
logger.Fatal("Fatal event");
