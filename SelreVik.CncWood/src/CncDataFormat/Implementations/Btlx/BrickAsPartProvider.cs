/*
 * Builds a BTLx part for a brick by running the brick's parsed beam through the shared helper's
 * beam-part construction, then linking the result back to its brick, host and layer. Provide
 * unpacks the argument object and passes its frame, layer and brick to CreateBrickPart. Callers
 * get null, not an exception, when part creation fails.
 */
using System;
using SelreVik.Common.ValueProviders.Interfaces;
using SelreVik.CncWood.Service.Frame.LayeredFrame.Parsed;
using SelreVik.ElementExtentions;
using SelreVik.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace SelreVik.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider
    {
        private DocumentContainer _docH;
        private BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(DocumentContainer docH, BtlxCutsManager btlxCutsManager,
            PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }

        public BTLxXml.PartType Provide(BrickAsPartProviderArgs item)
        {
            return CreateBrickPart(item.Frame,item.Layer, item.Brick);
        }

        private BTLxXml.PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
        {
            try
            {
                // The brick goes through the same construction path as an ordinary beam part,
                // using its ParsedBeam.
                var part = _partProcessingHelper.CreateBeamPart(parsedHost,layer,parsedBrick.ParsedBeam);

                // Links the finished part back to its source brick, host and layer.
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;

                return part;
            }
            catch (Exception)
            {
            }
            // Reached only when creation or the assignments threw; the exception is discarded.
            return null;
        }
    }
}
