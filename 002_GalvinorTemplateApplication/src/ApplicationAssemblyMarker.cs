/*
 * Declares an empty public class with no members or behavior.
 */
namespace Galvinor.Template.Application;

public class ApplicationAssemblyMarker
{
}
