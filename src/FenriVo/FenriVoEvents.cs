/*
 * Declares a parameterless void delegate type for events in this namespace.
 */
namespace FenriVo {
	public delegate void EmptyEventHandler();
}
