/*
 * Tests that each Add level prints through Debug when printing is on and reaches
 * Bridge.NewLogAdded listeners whether printing is on or off, carrying the same text, context and
 * level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

namespace Logs.Tests
{
	public class AddTests
	{
		static readonly GameObject go = new GameObject();

		/// <summary>
		/// Sets the print flag, captures Console output and records every notification, then
		/// unsubscribes and restores stdout in finally so a throwing log leaves no listener or
		/// redirect behind.
		/// </summary>
		static (string, List<(string, GameObject, Type)>) Run( bool print, Action log )
		{
			var heard = new List<(string, GameObject, Type)>();
			Action<string, GameObject, Type> listen = ( text, context, type ) => heard.Add( ( text, context, type ) );
			var console = new StringWriter();
			var stdout = Console.Out;
			Prefs.printInConsole = print;
			Console.SetOut( console );
			Bridge.NewLogAdded += listen;
			try { log(); }
			finally { Bridge.NewLogAdded -= listen; Console.SetOut( stdout ); }
			return ( console.ToString(), heard );
		}

		[Fact]
		public void EachLevelIsPrintedAndHeard()
		{
			var (printed, heard) = Run( true, () => { Add.Info( "a" ); Add.Info( 1, go ); Add.Warning( "b" ); Add.Warning( 2, go ); Add.Error( "c" ); Add.Error( 3, go ); } );
			// Non-string messages become text: Add.Info(1, go) prints "Log: 1" and is heard as
			// "1".
			Assert.Equal( "Log: a\nLog: 1\nWarning: b\nWarning: 2\nError: c\nError: 3\n", printed );
			Assert.Equal( new[] { ( "a", null, Type.Info ), ( "1", go, Type.Info ), ( "b", null, Type.Warning ), ( "2", go, Type.Warning ), ( "c", null, Type.Error ), ( "3", go, Type.Error ) }, heard );
		}

		[Fact]
		public void PrintingOffIsStillHeard()
		{
			var (printed, heard) = Run( false, () => { Add.Info( "a" ); Add.Warning( "b", go ); Add.Error( "c" ); } );
			Assert.Equal( "", printed );
			Assert.Equal( new[] { ( "a", null, Type.Info ), ( "b", go, Type.Warning ), ( "c", null, Type.Error ) }, heard );
		}

		[Fact]
		public void NoListenerDoesNothing()
		{
			// Passes if nothing throws when printing is off and no listener is subscribed.
			Prefs.printInConsole = false;
			Add.Error( "nobody listens" );
		}

		[Theory, InlineData( true ), InlineData( false )]
		public void NullLogThrowsFirst( bool print )
		{
			// A null message must throw before anything is printed or heard, with printing on or
			// off.
			var (printed, heard) = Run( print, () => Assert.Throws<NullReferenceException>( () => Add.Info( null ) ) );
			Assert.Equal( "", printed );
			Assert.Empty( heard );
		}
	}
}
