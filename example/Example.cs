/*
 * Subscribes a viewer, logs each level, then turns off console printing so only the viewer
 * receives the final message.
 */
#:project ../src/Logs.csproj
using Logs;

Bridge.NewLogAdded += ( text, context, type ) => Console.WriteLine( $"viewer heard {type}: {text}" + ( context != null ? " (with context)" : "" ) );
Add.Info( "Game started" );
Add.Warning( "Low health", new UnityEngine.GameObject() );
Add.Error( "Save failed" );
Prefs.printInConsole = false;
Add.Info( "Only the viewer hears this" );
