/*
 * Checks how each coclass, its interface and its coclass interface fit together. For each of the
 * six triples, the coclass's interface map must cover every public instance method the coclass
 * itself declares. The coclass interface must inherit the interface, share its GUID and name the
 * coclass in its CoClass attribute.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ACTIVESKINLib;
using WndToolLib;
using Xunit;

namespace Client.Tests
{
    public class ComJoinTests
    {
        [Fact]
        public void EveryCoClassMethodImplementsItsInterfaceAndTheCoClassInterfaceNamesIt()
        {
            var joins = new[]
            {
                Tuple.Create(typeof(SkinClass), typeof(ISkin), typeof(Skin)),
                Tuple.Create(typeof(SkinButtonClass), typeof(ISkinButton), typeof(SkinButton)),
                Tuple.Create(typeof(SkinFormClass), typeof(ISkinForm), typeof(SkinForm)),
                Tuple.Create(typeof(SkinFrameClass), typeof(ISkinFrame), typeof(SkinFrame)),
                Tuple.Create(typeof(SkinFreeFormClass), typeof(ISkinFreeForm), typeof(SkinFreeForm)),
                Tuple.Create(typeof(ActvtrClass), typeof(IActvtr), typeof(Actvtr)),
            };
            foreach (var join in joins)
            {
                var coClass = join.Item1;
                var map = coClass.GetInterfaceMap(join.Item2);
                var declared = coClass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                // Equal counts plus containment mean the coclass declares no public method beyond
                // those implementing the interface.
                Assert.Equal(declared.Length, map.TargetMethods.Length);
                Assert.All(declared, method => Assert.Contains(method, map.TargetMethods));

                var coClassInterface = join.Item3;
                Assert.Contains(join.Item2, coClassInterface.GetInterfaces());
                Assert.Equal(join.Item2.GUID, coClassInterface.GUID);
                Assert.Equal(coClass, coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            }
        }
    }
}
