/*
 * Runs one theory case for each listed chapter. Each case makes a binding without exported
 * functions, sets the chapter as its project and starts it. It then reads the binding's private
 * factory field to check the factory's full type name. It also checks that CreateLogic makes every
 * concrete LogicBase type of that factory's assembly, asked for by its Type.Name, and returns null
 * for an unknown name.
 */
using System;
using System.Linq;
using System.Reflection;
using GalsaNia.CSharpDataBinding;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Every chapter of part 005 as the chapter loader opens it: UnityCSharpBinding loads the file
    /// named after the chapter from the working folder and creates its Generated.P.P factory.
    /// </summary>
    public class ChaptersTests
    {
        /// <summary>
        /// Each name gives one test case, and it must match both the chapter file and the
        /// Generated.&lt;name&gt;.&lt;name&gt; factory type checked below.
        /// </summary>
        public static readonly TheoryData<string> Chapters = new TheoryData<string>
        {
            "abschnitt_00", "abschnitt_01", "abschnitt_02", "abschnitt_03", "abschnitt_05", "abschnitt_06",
            "abschnitt_07", "abschnitt_08", "abschnitt_09", "abschnitt_10", "abschnitt_11", "abschnitt_12",
            "abschnitt_13", "abschnitt_14", "abschnitt_15", "abschnitt_16", "abschnitt_17", "abschnitt_18",
            "abschnitt_19", "abschnitt_20", "abschnitt_22", "abschnitt_23", "abschnitt_25", "gc_demo",
        };

        [Theory]
        [MemberData(nameof(Chapters))]
        public void ChapterLoadsByNameAndCreatesEachLogicClass(string chapter)
        {
            UnityCSharpBinding binding = new UnityCSharpBinding(null);
            binding.SetProject(chapter);
            Assert.True(binding.Start());

            // assemblyBase is private, so it is read by reflection; if the field is renamed,
            // GetField returns null and the GetValue call throws.
            LogicAssemblyBase factory = (LogicAssemblyBase)typeof(UnityCSharpBinding)
                .GetField("assemblyBase", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(binding);
            Assert.Equal("Generated." + chapter + "." + chapter, factory.GetType().FullName);

            // Only concrete LogicBase subclasses count, and each is requested by its Type.Name,
            // without the namespace.
            Type[] logicTypes = factory.GetType().Assembly.GetTypes()
                .Where(t => typeof(LogicBase).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            Assert.NotEmpty(logicTypes);
            foreach (Type type in logicTypes)
                Assert.IsType(type, factory.CreateLogic(type.Name));
            // An unknown name yields null rather than an exception.
            Assert.Null(factory.CreateLogic("no_such_instance"));
        }
    }
}
