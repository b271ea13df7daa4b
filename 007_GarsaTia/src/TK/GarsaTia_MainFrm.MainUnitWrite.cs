/*
 * Serializes the controller parameters held in cTKstruct into the caller's BinaryWriter as one
 * flat run of values, each cast to UInt16 and passed through COMMGRLib.ReverseBytes first, with no
 * tags, counts or delimiters. SaveTkValue is the only method; it reads the device-information
 * block, then channel 1's pages 0 through 6, then channel 2's identical set. Because the layout is
 * purely positional, code reading the data back must consume values in exactly this order. The
 * method makes 400 Write calls: 8 for the detail block and 196 per channel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Resource;


namespace GarsaTia.TK
{
	public partial class GarsaTia_MainFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes at the writer's current position and never seeks, flushes or closes it, so
		/// opening the stream, any data before this block and disposal stay with the caller.
		/// Nothing is caught. An exception from the writer or from ReverseBytes stops the method
		/// midway, and the values already written stay in the stream. One TKSaveWrite instance
		/// serves every call, and this.cTKstruct is read directly, so it must already hold the
		/// values to save.
		/// </summary>
		private void SaveTkValue(System.IO.BinaryWriter Write_SaveIn_writer, COMMGRLib TKSaveWrite)
		{
			// Each (UInt16) cast takes the field as an unsigned 16-bit value. If a field is a
			// wider signed integer, the default unchecked context keeps only its low 16 bits, so
			// -1 becomes 65535 and 70000 becomes 4464 (70000 - 65536). The eight detail values
			// come first, at positions 0 through 7, before any per-channel page.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.MachineType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.FirmwareVer));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH1_SV));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH2_SV));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH1_Status));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH2_Status));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH1_AutoTune));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.TU_DetailInfo.CH2_AutoTune));

			// Page 0 of channel 1 contributes 31 values, at positions 8 through 38 counting from
			// 0. Channel 2's page 0 repeats the same field list in the same order, so the two
			// channels line up position for position.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TransSensorType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TemperatureType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TemperatureDif));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.TemperatureScope));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.FilterElement));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ControlType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1ControlOpt));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output2ControlOpt));
			// Output1 has both an upper and a lower limit here, but Output2 has only a lower
			// limit, and OutputCtrl sits between them. The order follows the field list, not a
			// pairing by output.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1UpperLimit));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1LowerLimit));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.OutputCtrl));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output2LowerLimit));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output1HeatColdCyc));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Output2HeatColdCyc));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm1OutputMode));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm2OutputMode));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm1UpperValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm1LowerValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm2UpperValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Alarm2LowerValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.COEFSetting));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.RETRANSMISSION_Max));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.RETRANSMISSION_Min));
			// Reserved_CR34, and Reserved_CR40 further down, are written like any other field.
			// Dropping either one would shift every later value one position earlier and misalign
			// a reader that expects the full sequence.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Reserved_CR34));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ON_OFF_HeatingCtrl));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ON_OFF_CoolingCtrl));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.AnalogOutMode));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ErrorLED));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ON_OFF_DeadBand));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.Reserved_CR40));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH1.ShowPV));

			// Page 1 adds 25 values, at positions 39 through 63 for channel 1.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.MOUT_AUTO));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.MOUT));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.CYCLE));
			// Kc_Kp, Ti_Ki, Td_Kd and Tf are written here as single values and again below as
			// low/high word pairs, so each of these parameters takes three positions in the
			// output. The two forms are written independently of each other.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Kc_Kp));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Ti_Ki));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Td_Kd));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Tf));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.PID_EQ));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.PID_DE));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.ERR_DBW));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.BIAS));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Output1_MV));
			// The two halves of I_MV are written low word first, then high word. ReverseBytes is
			// applied to each half on its own, so the word order in the output is set only by the
			// order of these two lines. For example, low 0x0001 and high 0x0002 land as 0x0001
			// then 0x0002, and swapping the lines would reverse that.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.I_MV_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.I_MV_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.PID_Hysis));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Beta));
			// The same low-then-high order holds for the Kc_Kp, Ti_Ki, Td_Kd and Tf pairs, eight
			// values ending at Tf_HighWord. DefaultIntegerValue then closes page 1.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Kc_Kp_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Kc_Kp_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Ti_Ki_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Ti_Ki_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Td_Kd_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Td_Kd_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Tf_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.Tf_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH1.DefaultIntegerValue));

			// Page 2 writes 12 values, at positions 64 through 75 for channel 1. The three start
			// and repeat fields come first, then one MaxStepNum for each type 0 through 7 in
			// ascending order, then WaitFunction.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.StartTypeNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.StartStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.RepeatType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type0_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type1_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type2_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type3_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type4_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type5_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type6_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.Type7_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH1.WaitFunction));

			// The step tables of pages 3 to 6 are interleaved by step index, not written type by
			// type. Iteration i emits the TemperatureType and ExeTypeType entries at index i for
			// types 0 through 7 before moving on to i + 1. Eight iterations of 16 writes make 128
			// values (positions 76 through 203). Type t, step i, field f sits at offset i*16 + t*2
			// + f from the block start, where f is 0 for temperature and 1 for ExeType. For
			// example, type 3, step 2, ExeType is at offset 32 + 6 + 1 = 39.
			for (int i = 0; i < 8; i++)
			{
				// Each of the sixteen arrays read in this loop needs at least 8 elements. A
				// shorter one throws IndexOutOfRangeException partway through, after earlier
				// values have already gone to the stream. The loop bound is the literal 8 and does
				// not read the Type*_MaxStepNum values written above, so all eight slots are saved
				// for every type.
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.TemperatureType0[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.ExeTypeType0[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.TemperatureType1[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH1.ExeTypeType1[i]));

				// Types 2 and 3 come from Page4, types 4 and 5 from Page5, and types 6 and 7 from
				// Page6, two types per page. Page boundaries leave no mark in the output.
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.TemperatureType2[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.ExeTypeType2[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.TemperatureType3[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH1.ExeTypeType3[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.TemperatureType4[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.ExeTypeType4[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.TemperatureType5[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH1.ExeTypeType5[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.TemperatureType6[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.ExeTypeType6[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.TemperatureType7[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH1.ExeTypeType7[i]));


			}
			///////////////////////////////////////////////////////////////////////////////////////
			//Write Ch2  Parameter
			///////////////////////////////////////////////////////////////////////////////////////
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TransSensorType));
			// Channel 2's page 0 began one line up at position 204 and runs through 234. The
			// format carries no channel marker, so channel 2 is told apart only by position, since
			// channel 1's 196 values are always written first.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TemperatureType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TemperatureDif));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.TemperatureScope));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.FilterElement));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ControlType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1ControlOpt));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output2ControlOpt));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1UpperLimit));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1LowerLimit));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.OutputCtrl));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output2LowerLimit));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output1HeatColdCyc));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Output2HeatColdCyc));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm1OutputMode));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm2OutputMode));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm1UpperValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm1LowerValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm2UpperValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Alarm2LowerValue));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.COEFSetting));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.RETRANSMISSION_Max));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.RETRANSMISSION_Min));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Reserved_CR34));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ON_OFF_HeatingCtrl));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ON_OFF_CoolingCtrl));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.AnalogOutMode));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ErrorLED));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ON_OFF_DeadBand));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.Reserved_CR40));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page0_CH2.ShowPV));

			// Channel 2's page 1 occupies positions 235 through 259 and uses the same layout as
			// channel 1: single values first, then low/high word pairs.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.MOUT_AUTO));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.MOUT));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.CYCLE));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Kc_Kp));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Ti_Ki));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Td_Kd));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Tf));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.PID_EQ));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.PID_DE));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.ERR_DBW));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.BIAS));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Output1_MV));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.I_MV_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.I_MV_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.PID_Hysis));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Beta));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Kc_Kp_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Kc_Kp_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Ti_Ki_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Ti_Ki_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Td_Kd_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Td_Kd_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Tf_LowWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.Tf_HighWord));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page1_CH2.DefaultIntegerValue));

			// Channel 2's page 2 occupies positions 260 through 271.
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.StartTypeNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.StartStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.RepeatType));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type0_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type1_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type2_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type3_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type4_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type5_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type6_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.Type7_MaxStepNum));
			Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page2_CH2.WaitFunction));

			// This loop uses the same interleaved step layout as channel 1, at positions 272
			// through 399. The last value written is Page6_CH2.ExeTypeType7[7], which ends the 400
			// values the method produces.
			for (int i = 0; i < 8; i++)
			{
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.TemperatureType0[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.ExeTypeType0[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.TemperatureType1[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page3_CH2.ExeTypeType1[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.TemperatureType2[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.ExeTypeType2[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.TemperatureType3[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page4_CH2.ExeTypeType3[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.TemperatureType4[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.ExeTypeType4[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.TemperatureType5[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page5_CH2.ExeTypeType5[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.TemperatureType6[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.ExeTypeType6[i]));

				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.TemperatureType7[i]));
				Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((UInt16)this.cTKstruct.Page6_CH2.ExeTypeType7[i]));


			}

		}
	}
}
