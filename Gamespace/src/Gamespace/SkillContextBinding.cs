/*
 * Drives one hero skill's view in the skill tree: state animation, arrow material, level label and
 * icon texture. UpdateProperties copies the scene references from a
 * Gamespace.SkillContentContainer, and the later state and icon updates use them. A skill missing
 * from the hero skill dictionary is deactivated at start, and its update and click handling are
 * skipped. The base arrow and label updates are disabled.
 */
using Data;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Gamespace
{
    /// <summary>
    /// Класс, который отображает навык в качестве элемента контента.
    /// </summary>
    public class SkillContextBinding : global::SkillContextBinding
    {
        /// <summary>
        /// Аниматор исследования
        /// </summary>
        public ResearchAnimatorBehaviour ResearchAnimatorBehaviour;

        /// <summary>
        /// Материал для активной стрелки
        /// </summary>
        public Material ArrowsEnabledMaterial;

        /// <summary>
        /// Материал для неактивной стрелки
        /// </summary>
        public Material ArrowsDisabledMaterial;

        /// <summary>
        /// Кольцо таймера
        /// </summary>
        public MeshRenderer TimerRing;

        /// <summary>
        /// Иконка умения
        /// </summary>
        public MeshRenderer IconRenderer;

        /// <summary>
        /// Returns true so the base class creates the block view once the block becomes visible.
        /// </summary>
        protected override bool CreateBlockViewIfBecomeVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected override void InitOnStart()
        {
            // A missing skill id logs an error and deactivates the object before base
            // initialization runs.
            if (!CoreBase.Game.Dictionary.HeroSkills.ContainsKey(SkillId))
            {
                CoreBase.LogError("Not found skill in dictionary: " + SkillId);
                gameObject.SetActive(false);
                return;
            }

            base.InitOnStart();
        }

        /// <summary>
        /// Инициализация параметров при первом запуске скрипта
        /// </summary>
        protected override void InitParameters()
        {
            base.InitParameters();

            // Grows _researchBlockTop by the arrow block's world height converted to NGUI units,
            // counting inactive children too. Example: bounds spanning y from -0.2 to 0.3 with a
            // root scale of 0.0025 add 0.5 / 0.0025 = 200.
            if (_arrowBlock)
            {
                var ymax = float.MinValue;
                var ymin = float.MaxValue;
                var renderers = _arrowBlock.GetComponentsInChildren<Renderer>(true);
                foreach (var rendererItem in renderers)
                {
                    var bounds = rendererItem.bounds;
                    ymax = Mathf.Max(ymax, bounds.max.y);
                    ymin = Mathf.Min(ymin, bounds.min.y);
                }
                _researchBlockTop += (int)((ymax - ymin) / PanelManager.Instance.BaseNguiObject.transform.lossyScale.x);
            }
        }

        /// <summary>
        /// Обновляет основные свойства
        /// </summary>
        /// <param name="container"></param>
        protected override void UpdateProperties(global::SkillContentContainer container)
        {
            base.UpdateProperties(container);
            // A container that is not the Gamespace type yields null from the cast, so the fields
            // here keep their values. Unity's bool check also treats a destroyed container as
            // absent.
            var resourceContainer = container as global::Gamespace.SkillContentContainer;
            if (!resourceContainer) return;

            ResearchAnimatorBehaviour = resourceContainer.ResearchAnimatorBehaviour;
            ArrowsEnabledMaterial = resourceContainer.ArrowsEnabledMaterial;
            ArrowsDisabledMaterial = resourceContainer.ArrowsDisabledMaterial;
            IconRenderer = resourceContainer.IconRenderer;

            // Every traversed transform without a UIWidget moves to the NGUI3D layer, while
            // widgets keep their own layer.
            var layer3d = LayerMask.NameToLayer("NGUI3D");
            Helper.Traverse(transform, t =>
            {
                if (!t.GetComponent<UIWidget>())
                    t.gameObject.layer = layer3d;
            });
        }

        /// <summary>
        /// The state is Blocked when the requirement check reports problems, Learned when the level
        /// is above 0, and CanBeLearned otherwise. The set-specific check is used when
        /// SelectedSetId is above 0. HumanData must be a Data.HeroData or the casts throw.
        /// </summary>
        protected override void UpdateSkinAndArrows(HumanDataProvider humanData)
        {
            var sceneProblems = false;
            if (((Data.HeroData) humanData.HumanData).SelectedSetId > 0)
            {
                sceneProblems = DataHelper.GetHeroSetSkillRequirementProblems(SkillId, 1,  (Data.HeroData ) humanData.HumanData, ((Data.HeroData) humanData.HumanData).SelectedSetId);
            }
            else
            {
                sceneProblems = DataHelper.GetHeroSkillRequirementProblems(SkillId, 1, (Data.HeroData) humanData.HumanData);
            }

            if (sceneProblems)
            {
                ResearchAnimatorBehaviour.State = ResearchAnimatorBehaviour.StateType.Blocked;
            }
            else if (humanData.Level > 0)
            {
                ResearchAnimatorBehaviour.State = ResearchAnimatorBehaviour.StateType.Learned;
            }
            else
            {
                ResearchAnimatorBehaviour.State = ResearchAnimatorBehaviour.StateType.CanBeLearned;
            }

            // Обновление цвета стрелок
            var arrowTransform = transform.Find("Arrows");
            if (arrowTransform != null)
            {
                var material = sceneProblems ? ArrowsDisabledMaterial : ArrowsEnabledMaterial;
                var renderers = arrowTransform.GetComponentsInChildren<Renderer>();
                for (var i = 0; i < renderers.Length; i++)
                {
                    renderers[i].material = material;
                }
            }
        }

        /// <summary>
        /// Обновление уровня
        /// </summary>
        protected override void UpdateLevel()
        {
            if (Level != null)
            {
                // Example: level 3 of a maximum of 5 shows "3/5".
                Level.text = string.Format("{0}/{1}", _humanSkillLevel, _dictionarySkill.MaxLevel);
            }
        }

        protected override void InitOnUpdate()
        {
            // Skips the base per-frame work for skills missing from the dictionary, matching the
            // check in InitOnStart.
            if (!CoreBase.Game.Dictionary.HeroSkills.ContainsKey(SkillId))
            {
                return;
            }

            base.InitOnUpdate();
        }

        protected override void OnClick()
        {
            // Clicks on a skill missing from the dictionary are ignored.
            if (!CoreBase.Game.Dictionary.HeroSkills.ContainsKey(SkillId))
            {
                return;
            }

            base.OnClick();
        }

        /// <summary>
        /// This override and the next two do nothing; arrow colour is set in UpdateSkinAndArrows
        /// instead.
        /// </summary>
        protected override void UpdateArrows(bool learned)
        {
        }

        protected override void UpdatePrerequisiteArrows(bool available)
        {
        }

        protected override void UpdateLabels(bool learned)
        {
        }

        /// <summary>
        /// Обновляет иконку умения
        /// </summary>
        protected override void UpdateIcon()
        {
            // Nothing happens without an icon renderer and material. Every ".png" in the icon path
            // becomes ".unity3d" to form the bundle path.
            if (!IconRenderer || !IconRenderer.material) return;
            var texturePath = CoreBase.Game.Dictionary.HeroSkills[SkillId].Icon;
            texturePath = texturePath.Replace(".png", ".unity3d");

            // An unchanged path returns early so the same bundle is not reloaded. Otherwise the
            // previous asset is unloaded before the new one is requested.
            if (texturePath == _skillIconPath) return;
            Bundles.Textures.UnloadAsset(_skillIconPath);
            _skillIconPath = texturePath;
            Bundles.Textures.Load(new LoadWaiter<Texture2D>
            {
                Preload = false,
                sender = this,
                Callback = tex =>
                {
                    // The renderer is checked again because it may be gone by the time the texture
                    // arrives. The texture goes into the shader's _ItemIcon slot.
                    if (!IconRenderer || !IconRenderer.material) return;
                    IconRenderer.material.SetTexture("_ItemIcon", tex);
                }
            }, _skillIconPath);
        }
	}
}
