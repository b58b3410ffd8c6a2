/*
 * Declares a stateless class holding only an empty constructor and three nested enums of exit
 * codes and modes, which the class itself never uses.
 */
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
namespace SelreVik.Revit.Extentions.VB
{
	internal class FormElementsBid
	{

public FormElementsBid()
{

}

		/// <summary>
		/// Values run from 0 to 26 with no gaps or repeats, so each integer in that range casts to
		/// exactly one name; None is the default.
		/// </summary>
		internal enum ExitCodes
		{
			None = 0,
			AdjustView = 1,
			PickElement = 2,
			Configuration = 3,
			AnalyseAreas = 4,
			ChooseCategory = 5,
			Changed = 6,
			AnalyseQuantities = 7,
			ConfigureGrouping = 8,
			InsertComponents = 9,
			RoomNumbering = 10,
			SpaceNumbering = 11,
			SetAreaName = 12,
			SetAreaNumber = 13,
			BackToEnergy = 14,
			CalculateThermalLossParameters = 15,
			Loading = 16,
			ReplaceWindowWithWindow = 17,
			ReplaceCurtWallWithWindow = 18,
			ReplaceDoorWithDoor = 19,
			ModifyWindowAssembly = 20,
			ModifyDoorAssembly = 21,
			AddWindowToCurtainWall = 22,
			ResizeAssemblyByWindow = 23,
			ResizeWindowByAssembly = 24,
			DataInit = 25,
			ExplodeWall = 26
		}

		/// <summary>
		/// Private to this class; the implicit values start at 0 with None, which is the default.
		/// </summary>
		private enum ModificationModes
		{
			None,
			ChangeValues,
			ChangeMaterial,
			ChangeFamilyType,
			ChangeEnergyGroup
		}

		/// <summary>
		/// Nested in an internal class, so it is visible only within this assembly; Normal, at 0,
		/// is the default.
		/// </summary>
		public enum WorkMode
		{
			Normal,
			FromAnalyseEnergy,
			ModifyEnergy
		}
	}
}
