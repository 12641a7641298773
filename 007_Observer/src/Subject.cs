/*
 * Declares a parameterless, void-returning delegate type for wrapping and invoking matching
 * methods.
 */
namespace Observer {
	delegate void SubjectObserver();
}
