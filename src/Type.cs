/*
 * Severity tags carried through Bridge's event, one for each Add method.
 */
namespace Logs
{
	public enum Type
	{
		Info,
		Warning,
		Error
	}
}
