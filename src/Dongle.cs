/*
 * Wraps a hardware license key: DongleCheck finds and opens the key, reads a date stored in one of
 * its timer modules and compares it with today, and SetVencimiento writes a new date to a module.
 * Every device call goes through the same SecuredongleControl method with a command code, the
 * shared handle, lp1/lp2, p1–p4 passed by reference and the shared 1024-byte buffer, so one call
 * can overwrite values the next call sees. Dates move between that buffer and the SystemTime field
 * st through RtlMoveMemory. The date and serial getters hold meaningful values only after
 * DongleCheck has run.
 */
using System;
using System.Runtime.InteropServices;
using Securedongle;
using System.Windows.Forms;

namespace EvaGrup {
    class Dongle {
        /// <summary>
        /// RtlMoveMemory aliases that copy raw bytes between the shared buffer and a SystemTime or
        /// an int; the date copies use 16 bytes, the size of the eight ushort fields of SystemTime.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory(byte[] dest, ref SystemTime src, int size_t);
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory1(ref SystemTime dest, byte[] src, int size_t);

        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory3(byte[] dest, ref int src, int size_t);
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory4(ref int dest, byte[] src, int size_t);

        /// <summary>
        /// Win32 call that fills a SystemTime with the current UTC time.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetSystemTime")]
        public static extern void GetSystemTime(out SystemTime lpSystemTime);

        /// <summary>
        /// Shared input/output buffer passed to every key command; the timer commands read or write
        /// its first 16 bytes as a SystemTime.
        /// </summary>
        private byte[] buffer = new byte[1024];
        /// <summary>
        /// Passed by ref on every call, so the key library may change them; that is why p1–p4 are
        /// set again before each command that needs them.
        /// </summary>
        private ushort handle, p1, p2, p3, p4;
        private uint lp1, lp2;
        /// <summary>
        /// Only element 0 is ever set, to lp1 after a successful find; getSerial reports it.
        /// </summary>
        private uint[] TempHID = new uint[16];
        /// <summary>
        /// Status of the last key command; 0 means success and any other value is treated as
        /// failure.
        /// </summary>
        private ulong ret = 1;

        /// <summary>
        /// Last date read from or written to the key; getFechaVencimiento builds its result from
        /// this.
        /// </summary>
        private SystemTime st;
        /// <summary>
        /// Set only on DongleCheck's successful timer read; getVencimiento formats it.
        /// </summary>
        private DateTime _fecha;

        /// <summary>
        /// Call only after DongleCheck has read a date or SetVencimiento has set one: while st is
        /// still all zeros, year 0 and month 0 make the DateTime constructor throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public DateTime getFechaVencimiento(){
            DateTime _vencimiento = new DateTime(st.wYear, st.wMonth, st.wDay);

            return _vencimiento;
        }

        /// <summary>
        /// Both dates are at midnight, so TotalDays is a whole number: an expiry ten days ahead
        /// gives ".\n(10 días restantes)."; a past expiry gives a negative count.
        /// </summary>
        public string getTiempoRestante(){
            DateTime _hoy = DateTime.Today;

            TimeSpan _ts = this.getFechaVencimiento() - _hoy;

            double _tsd = _ts.TotalDays;

            string _days = string.Format("{0}", _tsd);

            return ".\n(" + _days + " días restantes).";
        }

        /// <summary>
        /// Maps the month 1–12 to its Spanish name. Before a successful DongleCheck, _fecha is
        /// default(DateTime), so the text reads day 1 of Enero of year 1.
        /// </summary>
        public string getVencimiento(){
            string mes = "";
            if(this._fecha.Month == 1){
                mes = "Enero";
            }else if(this._fecha.Month == 2){
                mes = "Febrero";
            }else if(this._fecha.Month == 3){
                mes = "Marzo";
            }else if(this._fecha.Month == 4){
                mes = "Abril";
            }else if(this._fecha.Month == 5){
                mes = "Mayo";
            }else if(this._fecha.Month == 6){
                mes = "Junio";
            }else if(this._fecha.Month == 7){
                mes = "Julio";
            }else if(this._fecha.Month == 8){
                mes = "Agosto";
            }else if(this._fecha.Month == 9){
                mes = "Septiembre";
            }else if(this._fecha.Month == 10){
                mes = "Octubre";
            }else if(this._fecha.Month == 11){
                mes = "Noviembre";
            }else if(this._fecha.Month == 12){
                mes = "Diciembre";
            }

            return "Su llave expira el " + this._fecha.Day + " de " + mes + " del " + this._fecha.Year;
        }

        /// <summary>
        /// Decimal text of the lp1 value returned by the find command, or "0" if no find has
        /// succeeded.
        /// </summary>
        public string getSerial(){
            string HID;
            HID = TempHID[0].ToString();
            return HID;
        }

        private SecuredongleControl SD = new SecuredongleControl();

        /// <summary>
        /// Command codes passed as the first argument to SecureDongle.
        /// </summary>
        private enum SDCmd : ushort {
            SD_FIND = 1,
            SD_FIND_NEXT = 2,
            SD_OPEN = 3,
            SD_CLOSE = 4,
            SD_READ = 5,
            SD_WRITE = 6,
            SD_RANDOM = 7,
            SD_SEED = 8,
            SD_WRITE_USERID = 9,
            SD_READ_USERID = 10,
            SD_CHECK_MODULE = 12,
            SD_CALCULATE1 = 14,
            SD_CALCULATE2 = 15,
            SD_CALCULATE3 = 16,
            SD_SET_UPDATE_KEY = 0xA9,
            SD_SET_COUNTER_EX = 0xA0,
            SD_GET_COUNTER_EX = 0xA1,
            SD_SET_TIMER_EX = 0xA2,
            SD_GET_TIMER_EX = 0xA3,
            SD_GET_TIME_DWORD = 0xAC,
            SD_ADJUST_TIMER_EX = 0xA4
        };

        /// <summary>
        /// Named status values that the key library can return in ret.
        /// </summary>
        private enum SDErrCode : uint {
            ERR_SUCCESS = 0,
            ERR_NO_PARALLEL_PORT = 0x80300001,
            ERR_NO_DRIVER = 0x80300002,
            ERR_NO_DONGLE = 0x80300003,
            ERR_INVALID_pWORD = 0x80300004,
            ERR_INVALID_pWORD_OR_ID = 0x80300005,
            ERR_SETID = 0x80300006,
            ERR_INVALID_ADDR_OR_SIZE = 0x80300007,
            ERR_UNKNOWN_COMMAND = 0x80300008,
            ERR_NOTBELEVEL3 = 0x80300009,
            ERR_READ = 0x8030000A,
            ERR_WRITE = 0x8030000B,
            ERR_RANDOM = 0x8030000C,
            ERR_SEED = 0x8030000D,
            ERR_CALCULATE = 0x8030000E,
            ERR_NO_OPEN = 0x8030000F,
            ERR_OPEN_OVERFLOW = 0x80300010,
            ERR_NOMORE = 17,
            ERR_NEED_FIND = 18,
            ERR_DECREASE = 19,
            ERR_AR_BADCOMMAND = 20,
            ERR_AR_UNKNOWN_OPCODE = 21,
            ERR_AR_WRONGBEGIN = 22,
            ERR_AR_WRONG_END = 23,
            ERR_AR_VALUEOVERFLOW = 24,
            ERR_UNKNOWN = 0x8030FFFF,
            ERR_RECEIVE_NULL = 0x80300100,
            ERR_PRNPORT_BUSY = 0x80300101
        };

        /// <summary>
        /// Same field order as the Win32 SYSTEMTIME struct: eight ushorts, 16 bytes, which is why
        /// the copies to and from buffer use size 16.
        /// </summary>
        public struct SystemTime {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        /// <summary>
        /// Return codes: 0 when the key is not found and the user cancels, 1 when opening fails and
        /// the user cancels, 2 when the timer read fails, 3 when the stored date is after today, 4
        /// when it is today or earlier, and 5 once the user has chosen Retry in any dialog. With
        /// mensaje false, a failed timer read returns 2 without a prompt.
        /// </summary>
        public int DongleCheck(bool mensaje = true) {
            p1 = 0xdb44;
            p2 = 0x1b04;
            p3 = 0xd28c;
            p4 = 0xeff7;
            ret = SD.SecureDongle((ushort)SDCmd.SD_FIND, ref handle, ref lp1, ref lp2, ref p1, ref p2, ref p3, ref p4, buffer);
            if(ret != 0){
                DialogResult dialogResult = MessageBox.Show("No se encuentra llave electrónica", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                if(dialogResult == DialogResult.Retry) {
                    DongleCheck(true);
                }else if(dialogResult == DialogResult.Cancel) {
                    return 0;
                }
            }else{
                // After a successful find, lp1 holds the value reported as the key's serial.
                TempHID[0] = lp1;
                // The find call may have changed p1–p4 through their refs, so the open command
                // gets the same fixed values again.
                p1 = 0xdb44;
                p2 = 0x1b04;
                p3 = 0xd28c;
                p4 = 0xeff7;
                ret = SD.SecureDongle((ushort)SDCmd.SD_OPEN, ref handle, ref lp1, ref lp2, ref p1, ref p2, ref p3, ref p4, buffer);
                if(ret != 0){
                    if(MessageBox.Show("Un error inesperado ha ocurrido.\nPor favor, vuelva a conectar su llave electrónica.", "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry) {
                        DongleCheck(true);
                    }else{
                        return 1;
                    }
                }else{
                    // p1 carries the module number, as in SetVencimiento; only a date written with
                    // modulo 3 is the one read here.
                    p1 = 0x3;
                    ret = SD.SecureDongle((ushort)SDCmd.SD_GET_TIMER_EX, ref handle, ref lp1, ref lp2, ref p1, ref p2, ref p3, ref p4,
                                          buffer);
                    // A failed timer read is handled as an expired key, not as a device error.
                    if(ret != 0){
                        string tempHID_ = getSerial();
                        if(mensaje){
                            if(MessageBox.Show("Su llave electronica #" + tempHID_ + " ha expirado.\nIntente con otra llave electrónica.", "Licencia Expirada", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry) {
                                DongleCheck(true);
                            }else{
                                return 2;
                            }
                        }else{
                            return 2;
                        }
                    }else{
                        // Only year, month and day are used; the time fields copied into st are
                        // ignored. A date after today returns 3, and a date equal to today returns
                        // 4.
                        CopyMemory1(ref st, buffer, 16);
                        _fecha = new DateTime(st.wYear, st.wMonth, st.wDay);
                        if(_fecha > DateTime.Today){
                            return 3;
                        }else{
                            return 4;
                        }
                    }
                }
            }
            return 5;
        }

        /// <summary>
        /// Closes the handle left by the open command in DongleCheck; any exception from the
        /// library is swallowed, and ret keeps the close status.
        /// </summary>
        public void CerrarDongle() {
            try {
                ret = SD.SecureDongle((ushort)SDCmd.SD_CLOSE, ref handle, ref lp1, ref lp2, ref p1, ref p2, ref p3, ref p4, buffer);
            }catch{
                return;
            }
        }

        /// <summary>
        /// Needs the handle from an earlier successful DongleCheck open. p2, p4 and the time fields
        /// of st keep their previous values and are sent as they are; only the year, month and day
        /// are replaced before the 16 bytes are copied into buffer.
        /// </summary>
        public bool SetVencimiento(ushort modulo, DateTime fecha) {
            p1 = modulo;
            p3 = 0x1;
            st.wYear = ushort.Parse(fecha.Year.ToString());
            st.wMonth = ushort.Parse(fecha.Month.ToString());
            st.wDay = ushort.Parse(fecha.Day.ToString());
            CopyMemory(buffer, ref st, 16);
            ret = SD.SecureDongle((ushort)SDCmd.SD_SET_TIMER_EX, ref handle, ref lp1, ref lp2, ref p1, ref p2, ref p3, ref p4,
                                  buffer);
            //si hay error se muestra mensaje
            if(ret != 0){
                // ret is shown as a decimal number, not as an SDErrCode name.
                MessageBox.Show("Error #"+ret+" al configurar la fecha de vencimiento", "Error al crear fecha de vencimiento", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                return false;
            }
            //si no hubo error se muestra mensaje
            MessageBox.Show("¡La fecha de vencimiento de su llave electrónica ha sido actualizada!\nLa nueva fecha  de vencimiento es "+fecha.ToString("dd-MMMM-yyyy", new System.Globalization.CultureInfo("es-CL")), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
    }
}
