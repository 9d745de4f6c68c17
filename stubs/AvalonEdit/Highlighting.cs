// Stand-in for AvalonEdit (ICSharpCode.AvalonEdit.Highlighting): named highlighting definitions.
// The definitions are read and kept by name; the stand-in editor does not colour the text.
using System.Collections.Generic;
using System.Xml;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public interface IHighlightingDefinition
    {
        string Name { get; }
    }

    public interface IHighlightingDefinitionReferenceResolver
    {
        IHighlightingDefinition GetDefinition(string name);
    }

    internal class HighlightingDefinition : IHighlightingDefinition
    {
        public HighlightingDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public override string ToString() => Name;
    }

    /// <summary>Knows the built-in definitions by name.</summary>
    public class HighlightingManager : IHighlightingDefinitionReferenceResolver
    {
        public static HighlightingManager Instance { get; } = new HighlightingManager();

        private readonly Dictionary<string, IHighlightingDefinition> _definitions =
            new Dictionary<string, IHighlightingDefinition>(System.StringComparer.OrdinalIgnoreCase);

        private HighlightingManager()
        {
            foreach (var name in new[] { "XML", "HTML" })
                _definitions[name] = new HighlightingDefinition(name);
        }

        /// <summary>The definition of that name, or null if there is none.</summary>
        public IHighlightingDefinition GetDefinition(string name)
        {
            IHighlightingDefinition def;
            return name != null && _definitions.TryGetValue(name, out def) ? def : null;
        }
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd
{
    public static class HighlightingLoader
    {
        /// <summary>Reads a .xshd syntax definition (root element SyntaxDefinition) and returns it under its name.</summary>
        public static IHighlightingDefinition Load(XmlReader reader, IHighlightingDefinitionReferenceResolver resolver)
        {
            reader.MoveToContent();
            if (reader.LocalName != "SyntaxDefinition")
                throw new XmlException("Not a highlighting definition: root element is <" + reader.LocalName + ">.");
            return new HighlightingDefinition(reader.GetAttribute("name"));
        }
    }
}
