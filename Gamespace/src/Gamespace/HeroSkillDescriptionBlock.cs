using EZData;

namespace Gamespace
{
    public class HeroSkillDescriptionBlock : global::HeroSkillDescriptionBlock
    {
        // ReSharper disable once InconsistentNaming
        readonly Property<string> _privateSkillNameProperty = new Property<string>();

        /// <summary>
        /// Конструктор.
        /// </summary>
        public HeroSkillDescriptionBlock(string prefab = null) : base(prefab)
        {
        }

        // ReSharper disable once UnusedMember.Global
        public Property<string> SkillNameProperty
        {
            get { return _privateSkillNameProperty; }
        }

        public string SkillName
        {
            get { return SkillNameProperty.GetValue(); }
            set { SkillNameProperty.SetValue(value); }
        }

        /// <summary>
        /// Возвращает строку с информацией о текущем и максимальном уровне навыка.
        /// </summary>
        protected override string GetAdditionalInfoString(int currentLevel, int maxLevel)
        {
            // "[-][ae9f86]" after the current level closes the first colour and opens the second
            // for the rest. This only reads right if SkillLevel places {0} before {1}.
            return
                string.Format("[de920f]" + Language.Researches_Dialog.SkillLevel + "[-]",
                    currentLevel + "[-][ae9f86]",
                    maxLevel);
        }

        /// <summary>
        /// Обновляет параметры навыка для отображения.
        /// </summary>
        protected override void UpdateControls()
        {
            // The base update runs first so that SkillId is current before the name is looked up.
            base.UpdateControls();
            // The skill name is indexed by SkillId.
            SkillName = Language.Hero_Skills.Name[SkillId].Value;
        }
    }
}
