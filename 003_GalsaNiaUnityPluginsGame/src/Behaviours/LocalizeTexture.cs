using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// Shows the texture of the current text language on a material: the texture with
    /// TextureId is taken from the localized resources and set as the material's main texture,
    /// and again whenever the configuration changes. Without a source material the object's own
    /// renderer material is used.
    /// </summary>
    [AddComponentMenu("GalsaNia/Localize Texture")]
    public class LocalizeTexture : MonoBehaviour, IApplicationComponentBehaviour<Config>, IApplicationComponentBehaviour<ResourceManager>
    {
        public Material SourceMaterial;
        public string TextureId;

        private Config _config;
        private ResourceManager _resources;

        public void SetComponent(Config component)
        {
            if (_config != null)
                _config.ConfigChanged -= OnConfigChanged;
            _config = component;
            if (_config != null)
                _config.ConfigChanged += OnConfigChanged;
            Apply();
        }

        public void SetComponent(ResourceManager component)
        {
            _resources = component;
            Apply();
        }

        public void OnDestroy()
        {
            if (_config != null)
                _config.ConfigChanged -= OnConfigChanged;
        }

        private void OnConfigChanged(Config.ConfigData oldConfig, Config.ConfigData newConfig)
        {
            Apply();
        }

        /// <summary>
        /// Waits until both components are set. A texture missing in the current language keeps
        /// the material's texture as it is.
        /// </summary>
        private void Apply()
        {
            if (_config == null || _resources == null || string.IsNullOrEmpty(TextureId))
                return;

            Texture texture = _resources.GetLocalizedTexture(TextureId);
            if (texture == null)
            {
                Debug.LogWarning("no localized texture '" + TextureId + "' for '" + name + "'");
                return;
            }

            Material material = SourceMaterial;
            if (material == null && renderer != null)
                material = renderer.material;
            if (material != null)
                material.mainTexture = texture;
        }
    }
}
