/*
 * Holds the global switch Add checks before echoing logs to Unity's console.
 */
namespace Logs
{
	public static class Prefs
	{
		public static bool printInConsole = true;
	}
}
