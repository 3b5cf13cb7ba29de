/*
 * Checks that every Wrapper subclass in a namespace under Varwin.Types is placed by at least one
 * of scenes 15, 16 and 17, and that each placed instance carries a descriptor and a component of
 * the expected type. Collection is read through static members, so the assembly attribute makes
 * all tests run one at a time.
 */
using System.Linq;
using Example;
using Varwin;
using Varwin.Public;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ObjectTypeTests
    {
        [Fact]
        public void EveryObjectTypeIsPlacedWithItsDescriptorAndComponent()
        {
            var types = typeof(Wrapper).Assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(Wrapper)) && type.Namespace.StartsWith("Varwin.Types.")).ToList();
            // Each new Host refills Collection for its scene, so its items are copied with ToList
            // before the next scene is started.
            var placed = new[] { 15, 16, 17 }.SelectMany(scene =>
            {
                new Host(scene, System.IO.TextWriter.Null);
                return Collection.Items.Values.ToList();
            }).ToList();

            // Exactly 15 such types are expected.
            Assert.Equal(15, types.Count);
            foreach (var type in types)
            {
                // First throws, failing the test, if no scene placed this type.
                var wrapper = placed.First(w => w.GetType() == type);
                Assert.NotNull(wrapper.VarwinObjectDescriptor);
                // A type may declare one public field of a VarwinObject subclass; SingleOrDefault
                // throws if it declares two.
                var own = type.GetFields().SingleOrDefault(field => field.FieldType.IsSubclassOf(typeof(VarwinObject)));
                // With such a field, the component must be an instance of that field's type;
                // otherwise VarwinObject_0 need only be a VarwinObject.
                var component = own == null ? wrapper.VarwinObject_0 : own.GetValue(wrapper);
                Assert.IsType(own?.FieldType ?? typeof(VarwinObject), component);
            }
        }
    }
}
