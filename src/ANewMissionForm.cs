/*
 * Collects a mission's schedule and setpoints in a modal dialog. The constructor fills both zone
 * lists from ATimeZones.All, selects the zones whose indexes are stored in settings, chooses °C or
 * °F labels and defaults, seeds the date and time pickers, and then applies localized text.
 * Callers use the ShowDialog overload with out parameters. The Save handler keeps the dialog open
 * until the end is after the start and every setpoint parses. The overload then converts the picks
 * to UTC and the temperatures to °C. fSchedulingChanged hides the warning icon that Save shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace IxveFen
{
    public partial class ANewMissionForm : Form
    {
        public ANewMissionForm()
        {
            InitializeComponent();

            // Each combo gets its own array because WinForms data binding shares one selection
            // position among controls bound to the same source; with a shared array, choosing an
            // end zone would also change the start zone.
            fStartTimeZone.DataSource = ATimeZones.All().ToArray();
            fStartTimeZone.DisplayMember = "Name";
            fStartTimeZone.ValueMember = "UtcPlusHours";
            // This runs after DataSource and ValueMember are set, so SelectedValue yields the
            // zone's packed offset; the stored index must lie within the list or the setter
            // throws.
            fStartTimeZone.SelectedIndex = Properties.Settings.Default.StartTimeZoneId;

            fEndTimeZone.DataSource = ATimeZones.All().ToArray();
            fEndTimeZone.ValueMember = "UtcPlusHours";
            fEndTimeZone.DisplayMember = "Name";
            fEndTimeZone.SelectedIndex = Properties.Settings.Default.EndTimeZoneId;

            var isCelsius = Properties.Settings.Default.IsCelsius;
            var units = isCelsius ? "°C" : "°F";
            fTempMaxUnits.Text = units;
            fTempMinUnits.Text = units;
            fTempDeltaUnits.Text = units;

            // These are display-unit text: 0/48/3 °C or 32/120/5 °F. ShowDialog converts them back
            // to °C, so they are never stored as typed.
            fTempMin.Text = isCelsius ? "0" : "32";
            fTempMax.Text = isCelsius ? "48" : "120";
            fTempDelta.Text = isCelsius ? "3" : "5";

            // This must follow the zone selection, since it reads both SelectedValue properties.
            SetDefaultTimeSelections();

            RefreshLocalized();
        }

        /// <summary>
        /// Returns true and fills every out value only when Save closed the dialog with OK.
        /// Temperatures pass through ADevice's conversions to °C, and impact thresholds are
        /// returned in g as typed.
        /// </summary>
        internal bool ShowDialog(AMainForm mainForm,
            ADevice device,
            out float minTempDegC,
            out float maxTempDegC,
            out float deltaTempDegC,
            out float alarmImpactXGs,
            out float logImpactXGs,
            out float alarmImpactYGs,
            out float logImpactYGs,
            out float alarmImpactZGs,
            out float logImpactZGs,
            out DateTime startDateUtc,
            out DateTime endDateUtc)
        {
            if (ShowDialog(mainForm) == DialogResult.OK)
            {
                // Text fields are parsed with the current culture; the Save handler has already
                // kept the dialog open while any of them isn't a number.
                GetTimeSelections(out startDateUtc, out endDateUtc);

                minTempDegC = ADevice.DisplayUnitsToDegC(float.Parse(fTempMin.Text));
                maxTempDegC = ADevice.DisplayUnitsToDegC(float.Parse(fTempMax.Text));
                deltaTempDegC = ADevice.DisplayUnitsToDegCDelta(float.Parse(fTempDelta.Text));
                alarmImpactXGs = float.Parse(fAlarmImpactX.Text);
                logImpactXGs = float.Parse(fLogImpactX.Text);
                alarmImpactYGs = float.Parse(fAlarmImpactY.Text);
                logImpactYGs = float.Parse(fLogImpactY.Text);
                alarmImpactZGs = float.Parse(fAlarmImpactZ.Text);
                logImpactZGs = float.Parse(fLogImpactZ.Text);

                return true;
            }
            else
            {
                // On cancel, every number is zero and both dates are DateTime.MinValue, so callers
                // must check the return value first.
                minTempDegC = maxTempDegC = deltaTempDegC = alarmImpactXGs = logImpactXGs
                    = alarmImpactYGs = logImpactYGs = alarmImpactZGs = logImpactZGs = 0;
                startDateUtc = DateTime.MinValue;
                endDateUtc = DateTime.MinValue;
                return false;
            }
        }

        void SetDefaultTimeSelections()
        {
            // Set to right now at home (or at least remembered time zone)
            var homeTimeZone = UtcOffsetHours(fStartTimeZone.SelectedValue);
            var destTimeZone = UtcOffsetHours(fEndTimeZone.SelectedValue);
            // The start is "now" in the start zone and the end is the same moment one day later in
            // the end zone. For example, 22:00 UTC at offset -5 gives a start of 17:00.
            var now = DateTime.UtcNow.AddHours(homeTimeZone);
            var tomorrow = DateTime.UtcNow.AddHours(destTimeZone).AddDays(1);
            fStartDate.Value = now.Date;
            fEndDate.Value = tomorrow.Date;
            fStartTime.Value = now;
            fEndTime.Value = tomorrow;
        }

        // A zone's value packs hours and minutes as hh * 100 + mm, so 530 is 5.5 hours and -430 is
        // -4.5 hours.
        static double UtcOffsetHours(object packedOffset)
        {
            // SelectedValue must be a boxed int. Integer division and % both truncate toward zero,
            // so a negative offset is negative in both parts.
            int value = (int)packedOffset;
            return value / 100 + value % 100 / 60d;
        }

        void GetTimeSelections(out DateTime startTimeUtc, out DateTime endTimeUtc)
        {
            var homeTimeZone = UtcOffsetHours(fStartTimeZone.SelectedValue);
            var destTimeZone = UtcOffsetHours(fEndTimeZone.SelectedValue);

            // The date comes from the date picker and the time of day from the up-down time
            // picker. Subtracting the zone offset turns local time into UTC, so 17:00 at -5
            // becomes 22:00. SpecifyKind only tags the result as UTC and does not shift it.
            var startLocal = fStartDate.Value.Date + fStartTime.Value.TimeOfDay;
            startTimeUtc = startLocal.AddHours(-homeTimeZone);
            startTimeUtc = DateTime.SpecifyKind(startTimeUtc, DateTimeKind.Utc);

            var endLocal = fEndDate.Value.Date + fEndTime.Value.TimeOfDay;
            endTimeUtc = endLocal.AddHours(-destTimeZone);
            endTimeUtc = DateTime.SpecifyKind(endTimeUtc, DateTimeKind.Utc);
        }

        void RefreshLocalized()
        {
            Text = ALocal.kSetUpMission;

            fLabelAlarm.Text = ALocal.kAlarm;
            fLabelContinuousLogGranularity.Text = ALocal.kContinuousLogGranularity;
            fLabelLog.Text = ALocal.kLog;
            fLabelStart.Text = ALocal.kStart;
            fLabelTemperatureMax.Text = ALocal.kTemperatureMax;
            fLabelTemperatureMin.Text = ALocal.kTemperatureMin;
            fLabelX.Text = ALocal.kX;
            fLabelY.Text = ALocal.kY;
            fLabelZ.Text = ALocal.kZ;
            fLabelEnd.Text = ALocal.kEnd;

            fGroupSetPoints.Text = ALocal.kSetpoints;
            fGroupScheduling.Text = ALocal.kScheduling;

            SaveAndProgramButton.Text = ALocal.kSaveAndProgram;
            fCancelButton.Text = ALocal.kCancel;
        }

        private void ANewMissionForm_Load(object sender, EventArgs e)
        {

        }

        private void SaveAndProgramButton_Click(object sender, EventArgs e)
        {
            // Sanity check the dates together
            DateTime start;
            DateTime end;
            GetTimeSelections(out start, out end);
            // Uses the same current-culture parsing as ShowDialog, so float.Parse there cannot
            // fail once this check passes. Returns the first field that fails in this order, or
            // null when all of them parse.
            TextBox notANumber = new[] { fTempMin, fTempMax, fTempDelta, fAlarmImpactX, fLogImpactX, fAlarmImpactY, fLogImpactY, fAlarmImpactZ, fLogImpactZ }
                .FirstOrDefault(field => !float.TryParse(field.Text, out _));
            // The date check comes first, so a bad schedule shows the warning even when a number
            // is also invalid.
            if (end <= start)
            {
                fDateWarningPic.Visible = true;
                fEndDate.Focus();
                // Don't let the form close!
            }
            else if (notANumber != null)
            {
                // A setpoint that isn't a number keeps the form open too, with that field focused.
                notANumber.Focus();
            }
            else
            {
                // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
                DialogResult = DialogResult.OK;
            }
        }

        private void fCancelButton_Click(object sender, EventArgs e)
        {
            // Closes the dialog, so the ShowDialog overload returns false.
            DialogResult = DialogResult.Cancel;
        }

        private void fGroupSetPoints_Enter(object sender, EventArgs e)
        {

        }

        private void fLabelStart_Click(object sender, EventArgs e)
        {
        }

        private void fLabelEnd_Click(object sender, EventArgs e)
        {
        }


        // On user making any change, hide "warning" indicator
        private void fSchedulingChanged(object sender, EventArgs e)
        {
            // This handler is wired to every date, time and zone control.
            fDateWarningPic.Visible = false;
        }
    }
}
