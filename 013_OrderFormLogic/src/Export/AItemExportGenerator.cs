/*
 * Abstract base for generators that turn one form item into HTML. It holds the item, its position
 * index and a CSS flag that callers may set through CSS after construction, and subclasses supply
 * GenerateHtml and the option-generator lookup.
 */
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using FormMakerLogic;
using FormMakerLogic.Export;

namespace OrderFormLogic.Export
{
    public abstract class AItemExportGenerator
    {
        protected AItemField _field;

        protected int _index = -1;

        protected bool _css;

        public AItemExportGenerator(AItemField field, int index)
        {
            _field = field;
            _index = index;
        }


        public bool CSS { get => _css; set => _css = value; }

        public abstract string GenerateHtml();

        protected abstract AOptionGenerator GetOptionGenerator(AOption option, int optionIndex, AOptionGenerator generator);
    }
}
