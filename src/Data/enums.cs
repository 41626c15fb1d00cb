namespace Data
{
	[DoNotObfuscate]
	public enum AdvTableType
	{
		fuelCorr = 0,
		ignCorr = 1,
		value = 2,
		undef = 3
	}

	[DoNotObfuscate]
	public enum AirFuelUnits
	{
		afr = 0,
		lambda = 1
	}

	/// <summary>
	/// No member has the value 0, so default(AnalogInputs) is an unnamed value.
	/// </summary>
	public enum AnalogInputs
	{
		analog1 = 1,
		analog2 = 2,
		analog3 = 3
	}

	/// <summary>
	/// The numeric values do not follow declaration order: datalogger is -1, below Free at 0, and
	/// Developer is 3.
	/// </summary>
	public enum SoltaRioVersions
	{
		datalogger = -1,
		Developer = 3,
		Free = 0,
		Pro_Demon = 1,
		Tuner = 2
	}

	[DoNotObfuscate]
	public enum CorrectionUnits
	{
		multi = 0,
		percentage = 1
	}

	[DoNotObfuscate]
	public enum DatalogDisplayTypes
	{
		nEw = 0,
		rpm = 1,
		map = 2,
		boost = 3,
		o2 = 4,
		tps = 5,
		inj = 6,
		ign = 7,
		iat = 8,
		ect = 9,
		bat = 10,
		bstctrl = 11,
		vss = 12,
		gear = 13,
		o2Trim = 14,
		/// <summary>
		/// These analog entries are 15 to 17 here but 1 to 3 in AnalogInputs, so the two enums
		/// cannot be cast into each other.
		/// </summary>
		analog1 = 15,
		analog2 = 16,
		analog3 = 17,
		accelTime = 18,
		fuelUsage = 19,
		VirtualDash = 20,
		Gauges = 21,
		Bargraph = 22
	}

	[DoNotObfuscate]
	public enum DatalogLedTypes
	{
		nEw = 0,
		secMaps = 1,
		Fuelcut = 2,
		IgnCut = 3,
		FuelPump = 4,
		VtsMaps = 5,
		Vts = 6,
		PostFuel = 7,
		Mil = 8,
		BoostCut = 9,
		Overheat = 10,
		LeanProtect = 11,
		FanControl = 12,
		FltInput = 13,
		FtlActive = 14,
		AntiLag = 15,
		FtsInput = 16,
		FtsActive = 17,
		EbcActive = 18,
		EbcHi = 19,
		EbcInput = 20,
		MBcInput = 21,
		MbcActive = 22
	}


	public enum DataloggingMode
	{
		datalogMultiByteT = 0,
		datalogDemon = 1,
		datalogMultiByte = 2,
		datalogSingleByte = 3
	}

	[DoNotObfuscate]
	public enum DataloggingState
	{
		/// <summary>
		/// Connected is 0, so a new or default DataloggingState reads as Connected rather than
		/// Disconnected.
		/// </summary>
		Connected = 0,
		Link = 1,
		Disconnected = 2,
		Recording = 3,
		Playing = 4,
		PlayingR = 5,
		Pause = 6,
		Stop = 7,
		Waiting = 8,
		Timeout = 9,
		Loading = 10
	}

	[DoNotObfuscate]
	public enum DataloggingTable
	{
		tableMain = 0,
		tableMinimal = 1,
		table3 = 2
	}

	[DoNotObfuscate]
	public enum EmulatorMoatesType
	{
		unknow = 0,
		ostrich_1 = 1,
		ostrich_2 = 2,
		demon = 3
	}

	[DoNotObfuscate]
	public enum EmulatorMode
	{
		Ostrich = 0,
		Demon = 1,
		ROMulator = 2
	}

	[DoNotObfuscate]
	public enum EmulatorState
	{
		Connected = 0,
		Disconnected = 1,
		Error_detected = 2,
		Downloading_data = 3,
		Sending_data = 4,
		Realtime = 5
	}

	[DoNotObfuscate]
	public enum FuelDisplayMode
	{
		fuelRaw = 0,
		fuelInjDur = 1,
		fuelDuty = 2
	}

	[DoNotObfuscate]
	public enum MapGraphSelect
	{
		sqaure = 0,
		fill = 1
	}

	[DoNotObfuscate]
	public enum MapGraphType
	{
		twoD = 0,
		threeD = 1
	}

	[DoNotObfuscate]
	public enum MapSensorUnits
	{
		mBar = 0,
		Bar = 1,
		inHgG = 2,
		inHg = 3,
		psi = 4,
		kPa = 5
	}

	[DoNotObfuscate]
	public enum SelectedTable
	{
		undefined = 0,
		ign1_lo = 1,
		ign1_hi = 2,
		fuel1_lo = 3,
		fuel1_hi = 4,
		ign2_lo = 5,
		ign2_hi = 6,
		fuel2_lo = 7,
		fuel2_hi = 8,
		ve_lo = 9,
		ve_hi = 10
	}

	/// <summary>
	/// Each member has an explicit value, contiguous from 0 to 103. Reordering members keeps their
	/// numbers, but renumbering changes any value stored or compared as an integer.
	/// </summary>
	[DoNotObfuscate]
	public enum Sensors
	{
		rpm = 0,
		vss = 1,
		gear = 2,
		map = 3,
		boost = 4,
		pa = 5,
		tps = 6,
		tpsV = 7,
		injDur = 8,
		injDuty = 9,
		injFV = 10,
		ignFnl = 11,
		ignTbl = 12,
		ect = 13,
		iat = 14,
		afr = 15,
		ecuO2V = 16,
		wbO2V = 17,
		batV = 18,
		eldV = 19,
		knockV = 20,
		mapV = 21,
		mil = 22,
		frame = 23,
		duration = 24,
		interval = 25,
		ectFc = 26,
		iatFc = 27,
		o2Short = 28,
		o2Long = 29,
		veFc = 30,
		ectIc = 31,
		iatIc = 32,
		gearIc = 33,
		gearFc = 34,
		postFuel = 35,
		outIab = 36,
		outVts = 37,
		outVtsM = 38,
		outAc = 39,
		outO2h = 40,
		outMil = 41,
		outPurge = 42,
		outFanc = 43,
		outFpump = 44,
		outFuelCut = 45,
		outAltCtrl = 46,
		inPsp = 47,
		inSCC = 48,
		inAccs = 49,
		inBksw = 50,
		inVtp = 51,
		inVtsFeedBack = 52,
		inParkN = 53,
		inStartS = 54,
		inAtShift1 = 55,
		inAtShift2 = 56,
		secMaps = 57,
		loadType = 58,
		ftlInput = 59,
		ftlActive = 60,
		ftsClutchInput = 61,
		ftsActive = 62,
		boostcutActive = 63,
		overheatActive = 64,
		antilagActive = 65,
		ignitionCut = 66,
		sccChecker = 67,
		ebcInput = 68,
		ebcHiInput = 69,
		ebcActive = 70,
		ebcBaseDuty = 71,
		ebcDuty = 72,
		ebcTarget = 73,
		ebcCurrent = 74,
		test0 = 75,
		gpo1_in = 76,
		gpo1_out = 77,
		gpo2_in = 78,
		gpo2_out = 79,
		gpo3_in = 80,
		gpo3_out = 81,
		fanCtrl = 82,
		bstStage2 = 83,
		bstStage3 = 84,
		bstStage4 = 85,
		bstActive = 86,
		bstInput = 87,
		analog1 = 88,
		analog2 = 89,
		analog3 = 90,
		iacvDuty = 91,
		leanProtection = 92,
		deltaRpm1 = 93,
		deltaVss = 94,
		deltaRpm2 = 95,
		egt_cht1 = 96,
		egt_cht2 = 97,
		egt_cht3 = 98,
		egt_cht4 = 99,
		egt_chtAvg = 100,
		backPres = 101,
		fuelPres = 102,
		iat2 = 103
	}

	[DoNotObfuscate]
	public enum TableOverlay
	{
		none = 0,
		afTarget = 1,
		afReading = 2,
		afDiff = 3
	}

	[DoNotObfuscate]
	public enum TemperatureUnits
	{
		F = 0,
		C = 1
	}

	[DoNotObfuscate]
	public enum TunerSmartTrack
	{
		single = 0,
		quad = 1,
		row = 2,
		column = 3,
		rowColumn = 4
	}

	[DoNotObfuscate]
	public enum VoltUnits
	{
		V = 0,
		mV = 1
	}

	[DoNotObfuscate]
	public enum VssUnits
	{
		kmh = 0,
		mph = 1
	}

	[DoNotObfuscate]
	public enum WBinput
	{
		o2Input = 0,
		eldInput = 1,
		egrInput = 2,
		b6Input = 3
	}

	[DoNotObfuscate]
	public enum Wideband_Serial
	{
		/// <summary>
		/// const_0 is the default value of any Wideband_Serial field that is never assigned.
		/// </summary>
		const_0 = 0,
		FJO = 1,
		TechEdge = 2,
		Zeitronix = 3,
		Aem = 4,
		Plx = 5,
		JAW = 6
	}
}
