using System;
using System.Xml;
using GalsaNia.Game.Core.Assets.Sequence;

namespace GalsaNia.Game.Core.Assets.Pools
{
    public delegate void AssetEventHandler(object sender, AssetEventArgs e);

    /// <summary>
    /// Builds a visualisation from its xml node
    /// </summary>
    public delegate Visualisation VisualisationFactory(XmlNode visNode);

    /// <summary>
    /// Writes a visualisation into the given xml element
    /// </summary>
    public delegate void VisualisationSerializer(Visualisation visualisation, XmlElement visNode);

    /// <summary>
    /// Progress of a pool's loading or saving, from 0 to 1
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        private double progress;

        public double Progress
        {
            get { return progress; }
        }

        public ProgressEventArgs(double progress)
        {
            this.progress = progress;
        }
    }

    /// <summary>
    /// Loads, creates, saves and deletes the editor data (meta) of action sequences
    /// </summary>
    public interface IActionSequenceMetaFactory
    {
        IActionSequenceMeta LoadMeta(AbstractAssetLoader loader, string sequenceId);

        IActionSequenceMeta CreateMeta(string sequenceId);

        void SaveMeta(AbstractAssetLoader loader, IActionSequenceMeta meta);

        void DeleteMeta(AbstractAssetLoader loader, string sequenceId);
    }
}
