/*
 * Abstract base for option HTML generators. The constructor fixes the option, the owning item's
 * index, the option's own index within that item, the CSS flag and the owning ItemField, and
 * subclasses render these through GenerateHtml.
 */
using OrderFormLogic.Model.Options;
using FormMakerLogic.Export;
using FormMakerLogic;
using OrderFormLogic.Model;

namespace OrderFormLogic.Export
{
    public abstract class AOptionGenerator
    {
        protected AOption _option;

        protected bool _css;

        protected int _itemIndex = -1;

        protected int _optionIndex = -1;

        protected ItemField _itemField;

        public AOptionGenerator(AOption option, int index, int optionIndex,bool css, ItemField item)
        {
            _option = option;
            _itemIndex = index;
            _optionIndex = optionIndex;
            _css = css;
            _itemField = item;
        }

        public abstract string GenerateHtml();
    }
}
