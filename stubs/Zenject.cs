// Stand-in for Zenject: only the attribute the panel uses.
namespace Zenject
{
    public class InjectOptionalAttribute : System.Attribute { }
}
