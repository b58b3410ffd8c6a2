using System;
using System.Xml.Serialization;
using SelreVik.CncWood.Service.Frame.LayeredFrame.Parsed;
using SelreVik.Common.ValueProviders.Interfaces;
using SelreVik.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SelreVik.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace SelreVik.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    /// <summary>Gives the BTLx part of a brick in its frame and layer.</summary>
    public interface IBrickAsPartProvider : IValueProvider<BrickAsPartProviderArgs, BTLxXml.PartType>
    {
    }

    /// <summary>Groups one brick with its framed host and layer so the brick exports as its own part.</summary>
    public class BrickAsPartProviderArgs
    {
        public BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
        {
            Frame = frame;
            Layer = layer;
            Brick = brick;
        }

        public IParsedHost Frame { get; }
        public IParsedLayer Layer { get; }
        public IParsedBrick Brick { get; }
    }

    /// <summary>Keeps the BTLx processings (cuts) of the exported parts.</summary>
    public class BtlxCutsManager
    {
    }

    public class PartProviderHelper
    {
        /// <summary>The BTLx part of a parsed beam: its size and designation. A beam of no size cannot be a part.</summary>
        public BTLxXml.PartType CreateBeamPart(IParsedHost host, IParsedLayer layer, IParsedBeam beam)
        {
            if (beam.Length <= 0 || beam.Width <= 0 || beam.Height <= 0)
                throw new ArgumentException("A part needs a positive length, width and height.", nameof(beam));
            return new BTLxXml.PartType
            {
                Designation = beam.Element?.Name,
                Length = beam.Length,
                Width = beam.Width,
                Height = beam.Height
            };
        }
    }
}

namespace SelreVik.CncWood.Service.CncDataFormat.Implementations.Btlx.BTLxXml
{
    /// <summary>A part of a BTLx file, with the parsed brick, frame and layer it was made from (not written to the file).</summary>
    [XmlType("Part")]
    public class PartType
    {
        [XmlAttribute] public string Designation { get; set; }
        [XmlAttribute] public double Length { get; set; }
        [XmlAttribute] public double Width { get; set; }
        [XmlAttribute] public double Height { get; set; }

        [XmlIgnore] public IParsedBrick ParsedBrick { get; set; }
        [XmlIgnore] public IParsedHost ParsedHost { get; set; }
        [XmlIgnore] public IParsedLayer ParsedLayer { get; set; }
    }
}
