/*
 * Declares the contract a host view offers its applets, and two small enums. The interface exposes
 * device and session state as properties, loads resource icons, images and strings by id, looks up
 * menus and starts named sequences. It also raises change notices through events, most carrying
 * CustomEventArgs. No member states a required call order.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace LST300SAV
{
	/// <summary>
	/// ComVisible(false) hides this interface from COM clients even when the assembly itself is COM
	/// visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface IAlwaysView
	{
		event System.EventHandler<CustomEventArgs> OnServiceModeEnabled;
		event System.EventHandler<CustomEventArgs> OnDistanceUnitsChanged;
		
		int AccessLevels { get; }
		OperatingMode GetOperatingMode { get; }
		ResponseCodesReader ResCodeReader { get; }
		int GetCountryCode { get; }
		bool IsConnected { get; }
		bool CommunicationActive { get; set; }
		SV4USER UserLevel  { get; }
		System.Globalization.CultureInfo CurrentFrameCulture { get; }
		bool GetFDTLockStatus { get; }
		bool ParameterizeDownloadFinish { get; set; }
		DTGMenu GetMenu(string menuIdentifier);
		object LoadResIcon(string resourceId);
		object LoadResImage(string resourceId);
		string LoadResString(string resourceName);
		IAppletItemManager GetIAppletItemManager { get; }
		bool IsCommunicationSet();
		void ChangeDistanceUnits(double factor);
		GeneralCodes StartSequence(string sequenceName, bool force);

		/// <summary>
		/// Settable mask, declared next to OnSelectionMaskChanged, which carries plain EventArgs
		/// rather than the new value.
		/// </summary>
		int SelectionMask { get; set; } 
		event System.EventHandler<CultureArgsEventArgs> OnCultureChanged;
		event System.EventHandler<AbortSeqEventArgs> OnAbortSequence;
		event System.EventHandler<CustomEventArgs> FDTLockStatus;
		event System.EventHandler<CustomEventArgs> UserLevelUpdate;
		event System.EventHandler<CustomEventArgs> OnDiagnosisReadSequenceComplete;
		event System.EventHandler<CustomEventArgs> OnReadLinTablePointsReadSequenceComplete;
		event System.EventHandler<CustomEventArgs> OnOperatingModeChanged;
		event System.EventHandler<CustomEventArgs> OnResetConfiguration;
		event System.EventHandler<CustomEventArgs> OnTankProfileStarted;
		event System.EventHandler<CustomEventArgs> OnTankProfileDisabled;
		event System.EventHandler<CustomEventArgs> OnCalibrationWrite;
		event System.EventHandler<CustomEventArgs> OnSimulationWrite;
		event System.EventHandler<EventArgs> OnDoReload;
		event System.EventHandler<EventArgs> OnSelectionMaskChanged;
	}
	//--------------------------------
	//Operating mode
	//--------------------------------
	public enum OperatingMode { Level = 1, Flow = 2, Volume = 4 };
	/// <summary>
	/// Each value is a single bit (1, 2, 4), so a menu state can combine them with bitwise OR and
	/// test one with AND; with no access modifier the enum is internal to the assembly.
	/// </summary>
	enum MenuStatusMasks { Is_visible = 1, Is_active = 2, Is_checked = 4 };
}
