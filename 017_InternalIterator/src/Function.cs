/*
 * Delegate for the number-to-number transformation that Transform applies.
 */
namespace InternalIterator
{
    delegate double Function(double arg);
}
