// Stand-in for Zenject.
namespace Zenject
{
    public class InjectOptionalAttribute : System.Attribute { }
}
