// Stand-in for the CAD host's API (Autodesk.Revit.DB): the failure-processing API. A failures
// accessor holds the messages of one transaction and the resolutions already tried on each.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithCommit,
        WaitForUserInput,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        SetValue
    }

    public class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }

        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId other) => other is not null && other.Guid == Guid;
        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("3b6d5a52-1f0e-4c65-9a43-6a8f0a51c2d1"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        public FailureMessageAccessor(FailureDefinitionId id) { _id = id; }

        internal List<FailureResolutionType> AttemptedResolutions { get; } = new List<FailureResolutionType>();

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages = new List<FailureMessageAccessor>();

        /// <summary>Posts a failure message, with the resolutions already tried on it.</summary>
        public void PostFailure(FailureMessageAccessor message, params FailureResolutionType[] attempted)
        {
            // Revit's PostFailure takes a FailureMessage, and the host records tried resolutions
            // itself; here the caller lists them, added to any already on the message.
            message.AttemptedResolutions.AddRange(attempted);
            _messages.Add(message);
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.AsReadOnly();

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) =>
            message.AttemptedResolutions.AsReadOnly();
    }
}
