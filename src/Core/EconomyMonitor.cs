/*
 * Tracks a truck's live engine readings, turns them into an emission-to-power ratio, and picks a
 * result message for the test run. AssignTruck must run before anything that reads truck fields,
 * such as brand checks, rotation ranges or consumption caps. LoadProfile must run before
 * Consumption(value) or ComputeRatio, because both call the delegates it sets. While Recording is
 * true, the rpm, speed, acceleration, gear and engine-load setters queue each value and widen
 * min/max extremes, which start at the -10 sentinel that ResetStatistics restores. ComputeRatio
 * pulls through the flow and load formulas, which also write trip cost, trip fuel, trip time,
 * average load and mileage as side effects.
 */
using System;
using System.Collections.Generic;

using App.Strings;
namespace Core
{
    /// <summary>
    /// All state lives in private fields. Each value is reached through a pair of same-named
    /// methods, a parameterless getter and a one-argument setter, rather than through properties.
    /// </summary>
    internal class EconomyMonitor
    {
        public bool EuroMatch()
        {
            return this.isEuroMatch;
        }

        /// <summary>
        /// Private, so AssignTruck is the only place the flag changes.
        /// </summary>
        private void EuroMatch(bool value)
        {
            this.isEuroMatch = value;
        }

        public void AssignTruck(ELTERIX.Truck truck)
        {
            this.truck = truck;
            // Reads truck.Euro right away, so passing null throws here. The flag picks the ratio
            // limit, 0.4 or 2, in BuildResultMessage and IsRatioWithinLimit.
            this.EuroMatch(this.truck.Euro == StringTable.GetString57());
        }

        public bool Recording()
        {
            return this.recording;
        }

        public void Recording(bool value)
        {
            this.recording = value;
        }

        /// <summary>
        /// Picks a band from reference. Boundaries fall to the lower band, so 750 gives 1300..2700
        /// and 1400 gives 1500..2100. For example, reference 1000 gives min 1500 and max 2100. The
        /// chosen bounds stay in the rotation fields after the call.
        /// </summary>
        public string RotationRange(float reference)
        {
            if (reference <= 750f)
            {
                this.maxRotation = 2700f;
                this.minRotation = 1300f;
            }
            if (reference > 750f && reference <= 1400f)
            {
                this.maxRotation = 2100f;
                this.minRotation = 1500f;
            }
            if (reference > 1400f && reference <= 2150f)
            {
                this.maxRotation = 1900f;
                this.minRotation = 1350f;
            }
            if (reference > 2150f)
            {
                this.maxRotation = 1400f;
                this.minRotation = 1050f;
            }
            // A nonzero per-truck limit replaces each bound on its own, so a truck with only
            // validRotMax set keeps the band's minimum.
            if (this.truck.validRotMin != 0) this.minRotation = this.truck.validRotMin;
            if (this.truck.validRotMax != 0) this.maxRotation = this.truck.validRotMax;
            // Formats both floats with the current culture's ToString, joined by a fixed table
            // string.
            return this.minRotation.ToString() + StringTable.GetString58() + this.maxRotation.ToString();
        }

        /// <summary>
        /// Upper cap for consumption above capacity in both consumption setters: 2600 for one
        /// brand, 2500 for every other.
        /// </summary>
        private double MaxConsumption()
        {
            if (this.truck.Marca == StringTable.GetString59())
            {
                return 2600d;
            }
            return 2500d;
        }

        /// <summary>
        /// Written only by ComputePower, as the rounded power of the last ratio computation.
        /// </summary>
        public double LastConsumption()
        {
            return this.lastConsumption;
        }

        public bool Warned()
        {
            return this.warned;
        }

        public void Warned(bool value)
        {
            this.warned = value;
        }

        public bool HasAlarm()
        {
            return this.hasAlarm;
        }

        public void HasAlarm(bool value)
        {
            this.hasAlarm = value;
        }

        /// <summary>
        /// Uses the same 1200 threshold as HasHighRpm but tests the given value instead of the
        /// stored rpm.
        /// </summary>
        public bool IsRpmHigh(float rpm)
        {
            return rpm >= 1200f;
        }

        public decimal FuelTotal()
        {
            return this.fuelTotal;
        }

        public void FuelTotal(decimal value)
        {
            this.fuelTotal = value;
        }

        public int Rpm()
        {
            return this.rpm;
        }

        public void Rpm(int value)
        {
            this.UpdateRpm(value);
        }

        /// <summary>
        /// The current value is stored even when not recording, so getters stay live while samples
        /// and extremes freeze.
        /// </summary>
        private void UpdateRpm(int value)
        {
            this.rpm = value;
            if (!this.Recording())
            {
                return;
            }
            this.rpmSamples.Enqueue(this.rpm);
            // -10 means no recorded sample yet, so the first sample seeds both extremes. For
            // example, min -10 with rpm 800 becomes 800, and a later 700 lowers it to 700.
            this.minRpm = ((this.minRpm != -10) ? this.minRpm : this.rpm);
            this.minRpm = ((this.rpm <= this.minRpm) ? this.rpm : this.minRpm);
            this.maxRpm = ((this.maxRpm != -10) ? this.maxRpm : this.rpm);
            this.maxRpm = ((this.rpm >= this.maxRpm) ? this.rpm : this.maxRpm);
        }

        public int Speed()
        {
            return this.speed;
        }

        public void Speed(int value)
        {
            this.UpdateSpeed(value);
        }

        private void UpdateSpeed(int value)
        {
            // Values above 100 are capped before storing and sampling, so 130 becomes 100.
            // Negative values pass through unchanged.
            this.speed = ((value > 100) ? 100 : value);
            if (!this.Recording())
            {
                return;
            }
            this.speedSamples.Enqueue(this.speed);
            this.minSpeed = ((this.minSpeed != -10) ? this.minSpeed : this.speed);
            // The comparisons are mirrored from UpdateRpm but still keep the smaller and the
            // larger value.
            this.minSpeed = ((this.speed >= this.minSpeed) ? this.minSpeed : this.speed);
            this.maxSpeed = ((this.maxSpeed != -10) ? this.maxSpeed : this.speed);
            this.maxSpeed = ((this.speed <= this.maxSpeed) ? this.maxSpeed : this.speed);
        }

        public int ThrottlePosition()
        {
            return this.throttlePosition;
        }

        public void ThrottlePosition(int value)
        {
            this.throttlePosition = this.ClampThrottle(value);
        }

        /// <summary>
        /// Negative readings store 0. highThrottleCount counts raw values of 600 or more and is
        /// zeroed only by ResetSnapshot.
        /// </summary>
        private int ClampThrottle(int value)
        {
            int clamped = (value < 0) ? 0 : value;
            this.highThrottleCount += ((value < 600) ? 0 : 1);
            if (value < 0)
            {
                // Any reading marks the throttle as read. Only a non-negative one also sets
                // throttleValid, so IsStable turns true on the first non-negative reading and no
                // shown code clears it.
                if (!this.throttleRead)
                {
                    this.throttleRead = true;
                }
            }
            else
            {
                if (!this.throttleValid)
                {
                    this.throttleValid = true;
                }
                this.throttleRead = true;
            }
            return clamped;
        }

        public float Acceleration()
        {
            return this.acceleration;
        }

        public void Acceleration(float value)
        {
            this.UpdateAcceleration(value);
        }

        private void UpdateAcceleration(float value)
        {
            // Negative acceleration is stored as 0, so recorded extremes and samples never go
            // below 0.
            this.acceleration = ((value >= 0f) ? value : 0f);
            if (!this.Recording())
            {
                return;
            }
            // This queue is emptied by ResetSamples, not ResetStatistics, unlike the other
            // per-reading queues.
            this.accelerationSamples.Enqueue(this.acceleration);
            this.minAcceleration = ((this.minAcceleration != -10f) ? this.minAcceleration : this.acceleration);
            this.minAcceleration = ((this.acceleration <= this.minAcceleration) ? this.acceleration : this.minAcceleration);
            this.maxAcceleration = ((this.maxAcceleration != -10.0) ? this.maxAcceleration : this.acceleration);
            this.maxAcceleration = ((value >= this.maxAcceleration) ? value : this.maxAcceleration);
        }

        /// <summary>
        /// Accepts 0 to 17 inclusive. Because the setter already floors at 0, only the upper bound
        /// can fail.
        /// </summary>
        public bool IsAccelerationValid()
        {
            return this.acceleration >= 0f && this.acceleration <= 17f;
        }

        public int Gear()
        {
            return this.gear;
        }

        public void Gear(int value)
        {
            this.UpdateGear(value);
        }

        private void UpdateGear(int value)
        {
            this.gear = value;
            if (!this.Recording())
            {
                return;
            }
            this.gearSamples.Enqueue(this.gear);
            // The gear extremes are doubles but are compared through an int cast, which is exact
            // because they only ever hold int gear values or -10.
            this.minGear = ((this.minGear != -10.0) ? this.minGear : this.gear);
            this.minGear = ((this.gear <= (int)this.minGear) ? this.gear : this.minGear);
            this.maxGear = ((this.maxGear != -10.0) ? this.maxGear : this.gear);
            this.maxGear = ((this.gear >= (int)this.maxGear) ? this.gear : this.maxGear);
        }

        public int Pressure()
        {
            return this.pressure;
        }

        public void Pressure(int value)
        {
            this.UpdatePressure(value);
        }

        /// <summary>
        /// Unlike the other reading setters, this one queues the value and updates extremes on
        /// every call, whatever Recording says.
        /// </summary>
        private void UpdatePressure(int value)
        {
            this.pressure = value;
            this.pressureSamples.Enqueue(value);
            this.minPressure = ((this.minPressure != -10.0) ? this.minPressure : this.pressure);
            this.minPressure = ((this.pressure <= (int)this.minPressure) ? this.pressure : this.minPressure);
            this.maxPressure = ((this.maxPressure != -10.0) ? this.maxPressure : this.pressure);
            this.maxPressure = ((this.pressure >= (int)this.maxPressure) ? this.pressure : this.maxPressure);
        }

        public double Distance()
        {
            return this.distance;
        }

        public void Distance(double value)
        {
            this.distance = value;
        }

        public double Capacity()
        {
            return this.capacity;
        }

        public void Capacity(double value)
        {
            this.capacity = value;
        }

        public double Consumption()
        {
            return this.consumption;
        }

        public void Consumption(double value)
        {
            this.consumptionSetter(value);
        }

        /// <summary>
        /// Three bands. Values up to Capacity are kept with overCapacity false, values up to
        /// MaxConsumption are kept with it true, and anything higher stores 0 and leaves
        /// overCapacity as it was. With capacity 500 and the 2500 cap: 400 is kept, 2000 is kept
        /// and flagged, 3000 becomes 0.
        /// </summary>
        private void SetConsumptionAbsolute(double value)
        {
            if (value <= this.Capacity())
            {
                this.consumption = value;
                this.overCapacity = false;
                return;
            }
            if (value <= this.MaxConsumption())
            {
                this.consumption = value;
                this.overCapacity = true;
                return;
            }
            this.consumption = 0.0;
        }

        /// <summary>
        /// The same three bands expressed as a percentage of capacity. With capacity 500 and cap
        /// 2500, the ceiling is 500, so 80 is kept, 300 is flagged and 600 becomes 0. Capacity 0
        /// makes the ceiling infinite, so every value above 100 is flagged.
        /// </summary>
        private void SetConsumptionPercent(double value)
        {
            double ceiling = this.MaxConsumption() / this.Capacity() * 100.0;
            if (value <= 100.0)
            {
                this.consumption = value;
                this.overCapacity = false;
                return;
            }
            if (value <= ceiling)
            {
                this.consumption = value;
                this.overCapacity = true;
                return;
            }
            this.consumption = 0.0;
        }

        public int Temperature()
        {
            return this.temperature;
        }

        public void Temperature(int value)
        {
            this.temperature = value;
        }

        public int Weight()
        {
            return this.weight;
        }

        public void Weight(int value)
        {
            // Negative weights store 0, which keeps the air-density numerator from going negative.
            this.weight = ((value >= 0) ? value : 0);
        }

        public double Mileage()
        {
            return this.mileage;
        }

        public void Mileage(double value)
        {
            this.mileage = value;
        }

        public decimal FuelPrice()
        {
            return this.fuelPrice;
        }

        public void FuelPrice(decimal value)
        {
            this.fuelPrice = value;
        }

        public int EngineLoad()
        {
            return this.engineLoad;
        }

        public void EngineLoad(int value)
        {
            this.RecordEngineLoad(value);
        }

        /// <summary>
        /// Public, so callers can record engine load directly. It follows the same store, then
        /// Recording check, then sample and extremes pattern as UpdateRpm.
        /// </summary>
        public void RecordEngineLoad(int value)
        {
            this.engineLoad = value;
            if (!this.Recording())
            {
                return;
            }
            this.engineLoadSamples.Enqueue(this.engineLoad);
            this.minEngineLoad = ((this.minEngineLoad != -10.0) ? this.minEngineLoad : this.engineLoad);
            this.minEngineLoad = ((this.engineLoad <= (int)this.minEngineLoad) ? this.engineLoad : this.minEngineLoad);
            this.maxEngineLoad = ((this.maxEngineLoad != -10.0) ? this.maxEngineLoad : this.engineLoad);
            this.maxEngineLoad = ((this.engineLoad >= (int)this.maxEngineLoad) ? this.engineLoad : this.maxEngineLoad);
        }

        public decimal TripCost()
        {
            return this.tripCost;
        }

        public void TripCost(decimal value)
        {
            this.tripCost = value;
        }

        public decimal TripFuel()
        {
            return this.tripFuel;
        }

        public void TripFuel(decimal value)
        {
            this.tripFuel = value;
        }

        public double TripTime()
        {
            return this.tripTime;
        }

        public void TripTime(double value)
        {
            this.tripTime = value;
        }

        public double AverageLoad()
        {
            return this.averageLoad;
        }

        public void AverageLoad(double value)
        {
            this.averageLoad = value;
        }

        public int Target()
        {
            return this.target;
        }

        public void Target(int value)
        {
            this.target = value;
        }

        public int MaxRpm()
        {
            return this.maxRpm;
        }

        public int MinRpm()
        {
            return this.minRpm;
        }

        public int MaxSpeed()
        {
            return this.maxSpeed;
        }

        public int MinSpeed()
        {
            return this.minSpeed;
        }

        public double MaxSlope()
        {
            return this.maxSlope;
        }

        public double MinSlope()
        {
            return this.minSlope;
        }

        public double MaxAcceleration()
        {
            return this.maxAcceleration;
        }

        public float MinAcceleration()
        {
            return this.minAcceleration;
        }

        public bool IsIdle()
        {
            return this.isIdle;
        }

        public void IsIdle(bool value)
        {
            this.isIdle = value;
        }

        /// <summary>
        /// True for one brand unless its model contains a fixed substring, and always true for a
        /// second brand.
        /// </summary>
        private bool UsesBand()
        {
            return (this.truck.Marca == StringTable.GetString59() && !this.truck.Modelo.Contains(StringTable.GetString60())) || this.truck.Marca == StringTable.GetString61();
        }

        public bool Qualifies()
        {
            // Qualifies and BandActive sit on opposite sides of UsesBand, so for a given truck at
            // most one of them can report its stored flag.
            return !this.UsesBand() && this.qualifies;
        }

        public void Qualifies(bool value)
        {
            this.qualifies = value;
        }

        public bool BandActive()
        {
            return this.UsesBand() && this.bandActive;
        }

        public void BandActive(bool value)
        {
            this.bandActive = value;
        }

        public bool Cruising()
        {
            return this.cruising;
        }

        public void Cruising(bool value)
        {
            this.cruising = value;
        }

        public bool LowSpeed()
        {
            return this.lowSpeed;
        }

        public void LowSpeed(bool value)
        {
            this.lowSpeed = value;
        }

        public void LoadProfile(string profile)
        {
            // Split keeps empty entries, so a profile starting with '&' still has two tokens, the
            // first one empty.
            string[] tokens = profile.Split(new char[]
            {
                '&'
            });
            // The first '&' token picks the flow formula. The second token picks both the load
            // formula and the consumption setter: a match gives ComputeLoadAbsolute with
            // SetConsumptionPercent. A profile with fewer than two tokens throws
            // IndexOutOfRangeException, and until this runs the three delegates are null, so
            // Consumption and ComputeRatio throw NullReferenceException.
            this.flowSource = ((tokens[0] == StringTable.GetString62()) ? new EconomyMonitor.DoubleSupplier(this.ComputeFlowFromAcceleration) : new EconomyMonitor.DoubleSupplier(this.ComputeFlowFromPressure));
            this.loadSource = ((tokens[1] == StringTable.GetString63()) ? new EconomyMonitor.DoubleSupplier(this.ComputeLoadAbsolute) : new EconomyMonitor.DoubleSupplier(this.ComputeLoadPercent));
            this.consumptionSetter = ((tokens[1] == StringTable.GetString63()) ? new EconomyMonitor.DoubleConsumer(this.SetConsumptionPercent) : new EconomyMonitor.DoubleConsumer(this.SetConsumptionAbsolute));
        }

        public bool IsStable()
        {
            // Both flags are set by ClampThrottle through ThrottlePosition(value).
            return this.throttleValid && this.throttleRead;
        }

        public bool IsHighLoad()
        {
            // The threshold is 70 inclusive, compared against the stored engine load.
            return this.EngineLoad() >= 70;
        }

        private bool IsStandardBrand()
        {
            // True for trucks of neither brand named in UsesBand, or of the first brand when its
            // model contains the substring.
            return (this.truck.Marca != StringTable.GetString61() && this.truck.Marca != StringTable.GetString59()) || (this.truck.Marca == StringTable.GetString59() && this.truck.Modelo.Contains(StringTable.GetString60()));
        }

        public bool HasReachedTopGear()
        {
            // This and HasReachedPressure both compare against Target, which defaults to 200.
            // BuildResultMessage fails the run only when both are false.
            return this.Gear() >= this.Target();
        }

        public bool HasReachedPressure()
        {
            // Pressure starts at -65000, so this stays false until a pressure reading arrives.
            return this.Pressure() >= this.Target();
        }

        public bool HasMinimumSpeed()
        {
            // For one brand the 30 threshold applies to Consumption, and for every other brand to
            // Speed.
            return (this.truck.Marca == StringTable.GetString59()) ? (this.Consumption() >= 30.0) : (this.Speed() >= 30);
        }

        public bool HasHighRpm()
        {
            return this.Rpm() >= 1200;
        }

        public bool IsGearSteady()
        {
            // Steady means within 5% of the snapshot, strictly, using integer division. A snapshot
            // of 60 gives tolerance 3, so 62 is steady and 63 is not. A snapshot below 20 gives
            // tolerance 0, which is never met.
            return this.Gear() - this.snapshotGear < this.snapshotGear / 20 && this.snapshotGear - this.Gear() < this.snapshotGear / 20;
        }

        public bool IsConsumptionSteady()
        {
            double current = (this.truck.Marca == StringTable.GetString59()) ? this.Consumption() : this.Speed();
            // Integer 15% tolerance. A snapshot of 40 gives 6, so 45 is steady and 46 is not.
            // Snapshots under 7 give 0, and the strict comparisons then never pass.
            int tolerance = this.snapshotConsumption * 3 / 20;
            return current - this.snapshotConsumption < tolerance && this.snapshotConsumption - current < tolerance;
        }

        public bool HasTripCost()
        {
            return this.TripCost() > decimal.Zero;
        }

        public void AddSample(double sample)
        {
            this.samples.Enqueue(sample);
        }

        public void ResetSamples()
        {
            this.samples.Clear();
            this.accelerationSamples.Clear();
        }

        /// <summary>
        /// Divides by the count without a guard, so an empty queue yields NaN, which makes every
        /// threshold comparison in BuildResultMessage false.
        /// </summary>
        public double AverageSample()
        {
            double average = 0.0;
            foreach (double sample in this.samples)
            {
                average += sample;
            }
            average /= this.samples.Count;
            average = Math.Round(average, 2);
            return average;
        }

        public void SaveSnapshot()
        {
            // Uses the same brand split as IsConsumptionSteady and truncates to int, so 45.9 is
            // stored as 45.
            this.snapshotConsumption = (int)((this.truck.Marca == StringTable.GetString59()) ? this.Consumption() : this.Speed());
            this.snapshotGear = this.Gear();
        }

        public void ResetSnapshot()
        {
            this.snapshotConsumption = 0;
            this.snapshotGear = 0;
            // highThrottleCount is cleared here along with the snapshot, not in ResetStatistics.
            this.highThrottleCount = 0;
        }

        public double ComputeRatio()
        {
            // Emission runs first, so flowSource and its TripCost write happen before loadSource
            // and ComputePower. Zero power returns 0 instead of dividing.
            double emission = (double)this.ComputeEmission();
            double power = this.ComputePower();
            double ratio = (power == 0.0) ? 0.0 : (emission / power);
            return Math.Round(ratio, 2);
        }

        /// <summary>
        /// Only extremes are tracked for slope. No sample queue exists for it.
        /// </summary>
        public void RecordSlope(double slope)
        {
            if (!this.Recording())
            {
                return;
            }
            this.minSlope = ((this.minSlope != -10.0) ? this.minSlope : slope);
            this.minSlope = ((slope <= this.minSlope) ? slope : this.minSlope);
            this.maxSlope = ((this.maxSlope != -10.0) ? this.maxSlope : slope);
            this.maxSlope = ((slope >= this.maxSlope) ? slope : this.maxSlope);
        }

        public double AverageDynamicRate()
        {
            return this.AverageRatioSample();
        }

        public double AverageAcceleration()
        {
            double average = 0.0;
            // Empty queues divide by 1 and return 0. The same pattern repeats in each Average*
            // method below.
            Queue<double> queue = this.accelerationSamples;
            foreach (double sample in queue)
            {
                average += sample;
            }
            average /= (queue.Count == 0) ? 1 : queue.Count;
            return Math.Round(average, 2);
        }

        public double AverageRpm()
        {
            double average = 0.0;
            Queue<double> queue = this.rpmSamples;
            foreach (double sample in queue)
            {
                average += sample;
            }
            average /= (queue.Count == 0) ? 1 : queue.Count;
            return Math.Round(average, 2);
        }

        public double AverageSpeed()
        {
            double average = 0.0;
            Queue<double> queue = this.speedSamples;
            foreach (double sample in queue)
            {
                average += sample;
            }
            average /= (queue.Count == 0) ? 1 : queue.Count;
            return Math.Round(average, 2);
        }

        public double AverageGear()
        {
            double average = 0.0;
            Queue<double> queue = this.gearSamples;
            foreach (double sample in queue)
            {
                average += sample;
            }
            average /= (queue.Count == 0) ? 1 : queue.Count;
            return Math.Round(average, 2);
        }

        public double AveragePressure()
        {
            double average = 0.0;
            Queue<double> queue = this.pressureSamples;
            foreach (double sample in queue)
            {
                average += sample;
            }
            average /= (queue.Count == 0) ? 1 : queue.Count;
            return Math.Round(average, 2);
        }

        public double AverageEngineLoad()
        {
            double average = 0.0;
            Queue<double> queue = this.engineLoadSamples;
            foreach (double sample in queue)
            {
                average += sample;
            }
            average /= (queue.Count == 0) ? 1 : queue.Count;
            return Math.Round(average, 2);
        }

        /// <summary>
        /// Resets extremes and the per-reading queues, but leaves samples, accelerationSamples and
        /// records, which ResetSamples and ClearRecords handle.
        /// </summary>
        public void ResetStatistics()
        {
            this.minSlope = -10.0;
            this.maxSlope = -10.0;
            this.minAcceleration = -10f;
            this.maxAcceleration = -10.0;
            this.minRpm = -10;
            this.maxRpm = -10;
            this.minSpeed = -10;
            this.maxSpeed = -10;
            this.maxGear = -10.0;
            this.minGear = -10.0;
            this.maxPressure = -10.0;
            this.minPressure = -10.0;
            this.maxEngineLoad = -10.0;
            this.minEngineLoad = -10.0;
            this.rpmSamples.Clear();
            this.speedSamples.Clear();
            this.gearSamples.Clear();
            this.pressureSamples.Clear();
            this.engineLoadSamples.Clear();
        }

        private int ReferenceValue()
        {
            // Pressure for the two brands named in UsesBand, gear for every other brand.
            return (this.truck.Marca == StringTable.GetString59() || this.truck.Marca == StringTable.GetString61()) ? this.Pressure() : this.Gear();
        }

        /// <summary>
        /// Every check overwrites text, so the last true condition wins. LowSpeed has the highest
        /// priority and the ratio check the lowest. For example, with both HasAlarm and Warned
        /// true, the Warned message is returned.
        /// </summary>
        public string BuildResultMessage()
        {
            // Two of the messages come from this text object. The rest come from StringTable.
            ELTERIX.AllTexts allTexts = new PortugueseTexts();
            string text = StringTable.GetString64();
            // The constant equals 0.4f widened to double, matching the limit in
            // IsRatioWithinLimit.
            if ((this.EuroMatch() && this.AverageSample() <= 0.4000000059604645) || (!this.EuroMatch() && this.AverageSample() <= 2.0))
            {
                text = StringTable.GetString65();
            }
            if (!this.HasReachedTopGear() && !this.HasReachedPressure())
            {
                text = allTexts.AvisoReprovadoParametrosFora();
            }
            if (!this.IsHighLoad())
            {
                text = StringTable.GetString66();
            }
            if (!this.IsAccelerationValid())
            {
                text = StringTable.GetString67();
            }
            if (!this.HasTripCost())
            {
                text = StringTable.GetString68();
            }
            // With AddRecord capping the queue at 200, this requires at least 190 of the most
            // recent records.
            if (this.records.Count < 190)
            {
                text = allTexts.AvisoReprovadoInterrompido();
            }
            if (this.IsIdle())
            {
                text = StringTable.GetString69();
            }
            if (this.HasAlarm())
            {
                text = StringTable.GetString70();
            }
            if (this.Warned())
            {
                text = StringTable.GetString71();
            }
            if (this.Qualifies())
            {
                text = StringTable.GetString72();
            }
            if (this.BandActive())
            {
                text = StringTable.GetString73();
            }
            if (this.Cruising())
            {
                text = StringTable.GetString74();
            }
            if (this.LowSpeed())
            {
                text = StringTable.GetString75();
            }
            return text;
        }

        /// <summary>
        /// Averages element 1 of every record. An empty queue gives NaN, and a record shorter than
        /// two elements throws IndexOutOfRangeException.
        /// </summary>
        public double AverageRatioSample()
        {
            double average = 0.0;
            foreach (double[] record in this.records)
            {
                average += record[1];
            }
            average /= this.records.Count;
            average = Math.Round(average, 2);
            return average;
        }

        public bool IsRatioWithinLimit()
        {
            return this.ComputeRatio() <= (this.EuroMatch() ? 0.4f : 2f);
        }

        /// <summary>
        /// Bounded to 200 entries by dropping the oldest record before adding a new one.
        /// </summary>
        public void AddRecord(double[] record)
        {
            if (this.records.Count >= 200)
            {
                this.records.Dequeue();
            }
            this.records.Enqueue(record);
        }

        public void ClearRecords()
        {
            this.records.Clear();
        }

        /// <summary>
        /// Returns the live queue, so changes made by the caller affect the averages and the
        /// 190-record check.
        /// </summary>
        public Queue<double[]> GetRecords()
        {
            return this.records;
        }

        /// <summary>
        /// Computes 6.28 × rpm × load / 60000. For example, rpm 1500 and load 1000 give 9420000 /
        /// 60000 = 157. The load is also written to Mileage, and the rounded result to TripFuel and
        /// lastConsumption.
        /// </summary>
        private double ComputePower()
        {
            double power = 0.0;
            double load = this.loadSource(); // pega o resultado da outra funcao
            double twoPi = 6.283185307179586;
            this.Mileage(load);
            power += Math.Round(twoPi, 2);
            power *= this.Rpm(); //numero de giros
            power *= load;
            power /= 60000.0;
            this.TripFuel((decimal)Math.Round(power, 2));
            this.lastConsumption = Math.Round(power, 2);
            return Math.Round(power, 2);
        }

        /// <summary>
        /// Computes (consumption/100 − distance/100) × capacity, floored at 0. For example, 80, 20
        /// and 500 give 0.6 × 500 = 300. TripTime gets the load, and AverageLoad gets the raw
        /// consumption.
        /// </summary>
        private double ComputeLoadAbsolute()
        {
            double load = 0.0;
            double consumptionShare = 0.0;
            double distanceShare = 0.0;
            consumptionShare += this.Consumption() / 100.0;
            distanceShare += this.Distance() / 100.0;
            load += consumptionShare;
            load -= distanceShare;
            load *= this.Capacity();
            load = ((load >= 0.0) ? load : 0.0);
            this.TripTime(load);
            this.AverageLoad(this.Consumption());
            return load;
        }

        /// <summary>
        /// Consumption minus distance, floored at 0. TripTime gets the raw consumption and
        /// AverageLoad gets it as a percent of capacity. For example, 400 and 50 with capacity 500
        /// give load 350 and AverageLoad 80.
        /// </summary>
        private double ComputeLoadPercent()
        {
            double load = 0.0;
            load += this.Consumption() - this.Distance();
            this.TripTime(this.Consumption());
            this.AverageLoad(this.Consumption() / this.Capacity() * 100.0);
            load = ((load >= 0.0) ? load : 0.0);
            return load;
        }

        /// <summary>
        /// Computes throttle × 46 × flow (rounded to 2 places) / 28800. For example, throttle 100
        /// and flow 50 give 230000 / 28800 ≈ 7.99.
        /// </summary>
        private decimal ComputeEmission()
        {
            decimal emission = 0M;

            emission += this.ThrottlePosition();
            emission *= EmissionFactor;
            emission *= Math.Round((decimal)this.flowSource(), 2);

            emission /= (decimal)ppmDivisor;

            return Math.Round(emission, 2);
        }

        /// <summary>
        /// Computes 14.57 × fuel density × 0.833 × FuelTotal, rounded to one place and floored at
        /// 0, and also stored as TripCost. At acceleration 0 the density is 1, so FuelTotal 10
        /// gives 121.3681, which rounds to 121.4.
        /// </summary>
        private double ComputeFlowFromAcceleration()
        {
            decimal flow = 0M;
            flow += BaseFactor;
            flow *= this.ComputeFuelDensity();
            flow *= CorrectionFactor;
            flow *= this.FuelTotal();
            flow = Math.Round(flow, 1);
            flow = ((flow < 0M) ? 0M : flow);
            this.TripCost(flow);
            return (double)flow;
        }

        public decimal ComputeFuelDensity()
        {
            // Computes 20.9 / (20.9 − acceleration). Acceleration 10.45 gives 2.00. Exactly 20.9
            // throws DivideByZeroException, and anything above it makes the density negative, so
            // the flow is floored to 0.
            decimal density = 20.9M / (20.9M - Convert.ToDecimal(this.Acceleration()));
            return Math.Round(density, 2);
        }

        private double ComputeFlowFromPressure()
        {
            // Overwrites Speed with consumption as a percent of capacity. This goes through
            // UpdateSpeed, so the value is capped at 100 and sampled while recording.
            this.Speed((int)(100.0 * (this.Consumption() / this.Capacity())));
            decimal rolamento = 0.85M;
            decimal price = this.FuelPrice();
            // Computes 0.85 × 60 × rpm × price / 2 / 1000 × air density. For example, rpm 1500 and
            // price 2 give 76.5 × air density. The result is rounded to one place, floored at 0,
            // and stored as TripCost.
            decimal flow = 0M;
            flow += rolamento;
            flow *= 60M;
            flow *= this.Rpm();
            flow *= price;
            flow /= 2;
            flow *= (decimal)Math.Pow(10, -3);
            flow *= this.ComputeAirDensity();

            flow = Math.Round(flow, 1);
            flow = ((flow < 0M) ? 0M : flow);
            this.TripCost(flow);
            return (double)flow;
        }

        /// <summary>
        /// Computes weight × 1000 / (0.287058 × (temperature + 273)), unrounded. Weight 100 at 27
        /// degrees gives 100000 / 86.1174 ≈ 1161.2. A temperature of −273 throws
        /// DivideByZeroException.
        /// </summary>
        private decimal ComputeAirDensity()
        {
            decimal gasConstant = 0.287058M;
            decimal density = 0M;
            density += this.Weight() * 1000;
            density /= gasConstant * (this.Temperature() + 273);
            return density;
        }

        /// <summary>
        /// The multiplier used in ComputeEmission. CorrectionFactor and BaseFactor below feed
        /// ComputeFlowFromAcceleration.
        /// </summary>
        private const int EmissionFactor = 46;

        private const decimal CorrectionFactor = 0.833M;

        private const decimal BaseFactor = 14.57M;

        private ELTERIX.Truck truck;

        private bool isEuroMatch;

        /// <summary>
        /// The final divisor in ComputeEmission.
        /// </summary>
        private float ppmDivisor = 28800f;

        private int throttlePosition = 0;

        private int rpm = 0;

        private int speed = 0;

        private decimal fuelTotal = 0M;

        private float acceleration = 0f;

        private int gear = 0;

        private int engineLoad = 0;

        private int temperature = 0;

        private int weight = 0;

        /// <summary>
        /// Starts far below any target, so HasReachedPressure is false until the first reading.
        /// </summary>
        private int pressure = -65000;

        private double distance = 0.0;

        /// <summary>
        /// Divisor in the percent conversions and multiplier in ComputeLoadAbsolute. Setting it to
        /// 0 makes those percentages infinite or NaN.
        /// </summary>
        private double capacity = 500.0;

        private double consumption = 0.0;

        private double mileage = 0.0;

        private decimal fuelPrice = 0M;

        private int snapshotConsumption = 0;

        private int snapshotGear = 0;

        private decimal tripCost = 0M;

        private decimal tripFuel = 0M;

        private double tripTime = 0.0;

        private double averageLoad = 0.0;

        private int highThrottleCount = 0;

        /// <summary>
        /// Shared threshold for both HasReachedTopGear and HasReachedPressure.
        /// </summary>
        private int target = 200;

        /// <summary>
        /// Every min/max field below uses -10 as the no-sample-yet sentinel that the update methods
        /// test for.
        /// </summary>
        private int maxRpm = -10;

        private int minRpm = -10;

        private int maxSpeed = -10;

        private int minSpeed = -10;

        private double maxSlope = -10.0;

        private double minSlope = -10.0;

        private double maxAcceleration = -10.0;

        private float minAcceleration = -10f;

        private double maxGear = -10.0;

        private double minGear = -10.0;

        private double maxPressure = -10.0;

        private double minPressure = -10.0;

        private double maxEngineLoad = -10.0;

        private double minEngineLoad = -10.0;

        /// <summary>
        /// Hold the band last chosen by RotationRange, including any per-truck overrides.
        /// </summary>
        private float maxRotation = 0f;

        private float minRotation = 0f;

        private bool throttleRead = false;

        private bool throttleValid = false;

        private bool hasAlarm = false;

        private bool warned = false;

        private bool isIdle = false;

        private bool recording = false;

        private bool qualifies = false;

        private bool bandActive = false;

        private bool cruising = false;

        private bool lowSpeed = false;

        /// <summary>
        /// Set by the two consumption setters when a value lies between the normal limit and the
        /// cap.
        /// </summary>
        private bool overCapacity = false;

        private double lastConsumption = 0.0;

        public string StatusMessage = StringTable.GetString76();

        /// <summary>
        /// Set by LoadProfile. Until then this field and the two below are null.
        /// </summary>
        private EconomyMonitor.DoubleSupplier flowSource;

        private EconomyMonitor.DoubleSupplier loadSource;

        private EconomyMonitor.DoubleConsumer consumptionSetter;

        private double reserved = 0.0;

        /// <summary>
        /// Fed by AddSample, averaged by AverageSample, and emptied by ResetSamples.
        /// </summary>
        private Queue<double> samples = new Queue<double>();

        /// <summary>
        /// Bounded history filled by AddRecord. Element 1 of each record feeds AverageRatioSample.
        /// </summary>
        private Queue<double[]> records = new Queue<double[]>();

        private Queue<double> rpmSamples = new Queue<double>();

        private Queue<double> speedSamples = new Queue<double>();

        private Queue<double> accelerationSamples = new Queue<double>();

        private Queue<double> gearSamples = new Queue<double>();

        private Queue<double> pressureSamples = new Queue<double>();

        private Queue<double> engineLoadSamples = new Queue<double>();

        private delegate double DoubleSupplier();

        private delegate void DoubleConsumer(double p0);
    }
}
