using EZData;
using Braredex.Vikings.Server.API.Dictionary;

namespace Gamespace
{
    /// <summary>
    /// Предупреждение об отсутствии снаряжения в выбранной категории.
    /// </summary>
    public class HeroInventoryWarning : global::HeroInventoryWarning
    {   
        /// <summary>
        /// Конструктор диалога.
        /// </summary>
        public HeroInventoryWarning(ProtectionType protectionType) : base(protectionType)
        {
        }

        /// <summary>
        /// Текст описания Диалога
        /// </summary>
        public Property<string> TextProperty
        {
            get { return _privateTextProperty; }
        }

        readonly Property<string> _privateTextProperty = new Property<string>();

        /// <summary>
        /// Текст описания Диалога
        /// </summary>
        public string Text
        {
            get { return TextProperty.GetValue(); }
            set { TextProperty.SetValue(value); }
        }

        /// <summary>
        /// Создаем контрол и заполняем необходимыми значениями.
        /// </summary>
        protected override void CreateControls()
        {
            // The base runs first, so the text set here is final.
            base.CreateControls();
            // The message names the Forge of the current city, using the building name chosen for
            // the user's fraction.
            var building = DataHelper.GetBuildingByType(DictionaryInfo.BuildingType.Forge, CoreBase.Game.User.CurrentCityId);
            Text = string.Format(Language.Message.YouHaventNoOneEquipmentInThisCategory, DataHelper.GetBuildingName(building, CoreBase.Game.User.Fraction));
        }
    }
}
