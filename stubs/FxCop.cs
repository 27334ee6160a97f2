// Stand-in for the FxCop host and SDK.
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Cci;
using Microsoft.FxCop.Sdk;
using static System.Reflection.BindingFlags;
// Runs each concrete rule from the first assembly on every declared member of the second, passing
// only its name, as a Field for fields, and prints each resolution.
var rules = Assembly.LoadFrom(args[0]).GetTypes()
    .Where(t => !t.IsAbstract && t.IsSubclassOf(typeof(BaseIntrospectionRule)))
    .Select(t => (BaseIntrospectionRule)Activator.CreateInstance(t)).ToList();
foreach (var type in Assembly.LoadFrom(args[1]).GetTypes())
    foreach (var m in type.GetMembers(DeclaredOnly | Public | NonPublic | Instance | Static))
        foreach (var rule in rules)
        {
            rule.Problems.Clear();
            var name = new Identifier(m.Name);
            foreach (var p in rule.Check(m is FieldInfo ? new Field { Name = name } : new Member { Name = name }) ?? new())
                Console.WriteLine($"{type}.{m.Name}: {rule.Name}: {p.Resolution}");
        }
namespace Microsoft.Cci { public record Identifier(string Name); }
namespace Microsoft.FxCop.Sdk
{
    public class Member { public Identifier Name { get; init; } }
    public class Field : Member { }
    public record Problem(string Resolution);
    public class ProblemCollection : List<Problem> { }
    public abstract class BaseIntrospectionRule(string name, string resourceName, Assembly resourceAssembly)
    {
        public string Name => name;
        public ProblemCollection Problems { get; } = new();
        public virtual ProblemCollection Check(Member member) => null;
        protected string GetResolution(params object[] arguments) => string.Format(
            XDocument.Load(resourceAssembly.GetManifestResourceStream(resourceName)).Root.Elements("Rule")
                .First(r => (string)r.Attribute("TypeName") == name).Element("Resolution").Value, arguments);
    }
}
