/*
 * Preprocesses Revit transaction failures by scanning each failure message in order. The first
 * message that has had three or more resolution attempts rolls the transaction back and shows a
 * dialog. The first message that is the family CannotMakeTypeCB failure rolls it back silently.
 * Otherwise the transaction continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;


namespace SelreVik.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {

        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
            using (IEnumerator<FailureMessageAccessor> enumerator = failureMessages.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    FailureMessageAccessor failureMessage = enumerator.Current;
                    Int32 attemptedResolutionCount = failuresAccessor.GetAttemptedResolutionTypes(failureMessage).Count<FailureResolutionType>();
                    // Three or more attempted resolution types on one message ends processing with
                    // a rollback, before that message's definition id is checked.
                    if (attemptedResolutionCount >= 3)
                    {
                        TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                        return FailureProcessingResult.ProceedWithRollBack;
                    }
                    // This failure rolls back with no dialog, so the caller sees no message.
                    if (failureMessage.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                    {
                        return FailureProcessingResult.ProceedWithRollBack;
                    }
                }
            }
            // Reached only when no message matched either check, including when the failure list
            // is empty.
            return FailureProcessingResult.Continue;

        }
    }
}
