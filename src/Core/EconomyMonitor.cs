using System;
using System.Collections.Generic;
using System.Diagnostics;

using App.Strings;
namespace Core
{
    /// <summary>
    /// Holds the latest engine readings, their min, max and sample history while recording, and the
    /// formulas behind the verdict.
    /// </summary>
    internal class EconomyMonitor
    {
        public bool EuroMatch()
        {
            return this.isEuroMatch;
        }

        private void EuroMatch(bool ad)
        {
            this.isEuroMatch = ad;
        }

        /// <summary>
        /// Must run before any brand-dependent call, since those dereference truck.
        /// </summary>
        public void AssignTruck(ELTERIX.Truck ad)
        {
            this.truck = ad;
            this.EuroMatch(this.truck.Euro == StringTable.GetString57());
        }

        public bool Recording()
        {
            return this.recording;
        }

        public void Recording(bool ad)
        {
            this.recording = ad;
        }

        /// <summary>
        /// Picks the rpm band from the argument: 1000 gives 1500–2100. A nonzero validRotMin or
        /// validRotMax on the truck overrides its end of the band. Requires AssignTruck first.
        /// </summary>
        public string RotationRange(float ad)
        {
            if (ad <= 750f)
            {
                this.maxRotation = 2700f;
                this.minRotation = 1300f;
            }
            if (ad > 750f && ad <= 1400f)
            {
                this.maxRotation = 2100f;
                this.minRotation = 1500f;
            }
            if (ad > 1400f && ad <= 2150f)
            {
                this.maxRotation = 1900f;
                this.minRotation = 1350f;
            }
            if (ad > 2150f)
            {
                this.maxRotation = 1400f;
                this.minRotation = 1050f;
            }
            if (this.truck.validRotMin != 0) this.minRotation = this.truck.validRotMin;
            if (this.truck.validRotMax != 0) this.maxRotation = this.truck.validRotMax;
            return this.minRotation.ToString() + StringTable.GetString58() + this.maxRotation.ToString();
        }

        /// <summary>
        /// Returns 2600 for the brand matched by GetString59 and 2500 for every other brand.
        /// </summary>
        private double MaxConsumption()
        {
            string ad;
            string @as = this.truck.Marca;
            ad = @as;
            if (!(ad == StringTable.GetString59()))
            {
            }
            else
            {
                return 2600d;
            }
            return 2500d;
        }

        public double LastConsumption()
        {
            return this.lastConsumption;
        }

        public bool Warned()
        {
            return this.warned;
        }

        public void Warned(bool ad)
        {
            this.warned = ad;
        }

        public bool HasAlarm()
        {
            return this.hasAlarm;
        }

        public void HasAlarm(bool ad)
        {
            this.hasAlarm = ad;
        }

        public bool IsRpmHigh(float ad)
        {
            return ad >= 1200f;
        }

        public decimal FuelTotal()
        {
            return this.fuelTotal;
        }

        public void FuelTotal(decimal ad)
        {
            this.fuelTotal = ad;
        }

        public int Rpm()
        {
            return this.rpm;
        }

        public void Rpm(int ad)
        {
            this.UpdateRpm(ad);
        }

        private void UpdateRpm(int ad)
        {
            this.rpm = ad;
            if (!this.Recording())
            {
                return;
            }
            this.rpmSamples.Enqueue((double)this.rpm);
            // −10 marks "no sample yet": the first recorded value seeds both min and max. A real
            // reading of −10 looks unset, and ResetStatistics restores the marker.
            this.minRpm = ((this.minRpm != -10) ? this.minRpm : this.rpm);
            this.minRpm = ((this.rpm <= this.minRpm) ? this.rpm : this.minRpm);
            this.maxRpm = ((this.maxRpm != -10) ? this.maxRpm : this.rpm);
            this.maxRpm = ((this.rpm >= this.maxRpm) ? this.rpm : this.maxRpm);
        }

        public int Speed()
        {
            return this.speed;
        }

        public void Speed(int ad)
        {
            this.UpdateSpeed(ad);
        }

        private void UpdateSpeed(int ad)
        {
            // Speed is capped at 100 with no lower clamp.
            this.speed = ((ad > 100) ? 100 : ad);
            if (!this.Recording())
            {
                return;
            }
            this.speedSamples.Enqueue((double)this.speed);
            this.minSpeed = ((this.minSpeed != -10) ? this.minSpeed : this.speed);
            this.minSpeed = ((this.speed >= this.minSpeed) ? this.minSpeed : this.speed);
            this.maxSpeed = ((this.maxSpeed != -10) ? this.maxSpeed : this.speed);
            this.maxSpeed = ((this.speed <= this.maxSpeed) ? this.maxSpeed : this.speed);
        }

        public int ThrottlePosition()
        {
            return this.throttlePosition;
        }

        public void ThrottlePosition(int ad)
        {
            this.throttlePosition = this.ClampThrottle(ad);
        }

        /// <summary>
        /// Negative readings become 0. The count of readings at or above 600 uses the raw value.
        /// Any reading sets throttleRead, but only a non-negative one sets throttleValid, so
        /// IsStable needs at least one non-negative reading.
        /// </summary>
        private int ClampThrottle(int ad)
        {
            int @as = (ad < 0) ? 0 : ad;
            this.highThrottleCount += ((ad < 600) ? 0 : 1);
            if (ad < 0)
            {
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
            return @as;
        }

        public float Acceleration()
        {
            return this.acceleration;
        }

        public void Acceleration(float ad)
        {
            this.UpdateAcceleration(ad);
        }

        private void UpdateAcceleration(float ad)
        {
            // Negative acceleration is stored and queued as 0.
            this.acceleration = ((ad >= 0f) ? ad : 0f);
            if (!this.Recording())
            {
                return;
            }
            this.accelerationSamples.Enqueue((double)this.acceleration);
            this.minAcceleration = ((this.minAcceleration != -10f) ? this.minAcceleration : this.acceleration);
            this.minAcceleration = ((this.acceleration <= this.minAcceleration) ? this.acceleration : this.minAcceleration);
            this.maxAcceleration = ((this.maxAcceleration != -10.0) ? this.maxAcceleration : ((double)this.acceleration));
            this.maxAcceleration = (((double)ad >= this.maxAcceleration) ? ((double)ad) : this.maxAcceleration);
        }

        public bool IsAccelerationValid()
        {
            return this.acceleration >= 0f && this.acceleration <= 17f;
        }

        public int Gear()
        {
            return this.gear;
        }

        public void Gear(int ad)
        {
            this.UpdateGear(ad);
        }

        private void UpdateGear(int ad)
        {
            this.gear = ad;
            if (!this.Recording())
            {
                return;
            }
            this.gearSamples.Enqueue((double)this.gear);
            this.minGear = ((this.minGear != -10.0) ? this.minGear : ((double)this.gear));
            this.minGear = ((this.gear <= (int)this.minGear) ? ((double)this.gear) : this.minGear);
            this.maxGear = ((this.maxGear != -10.0) ? this.maxGear : ((double)this.gear));
            this.maxGear = ((this.gear >= (int)this.maxGear) ? ((double)this.gear) : this.maxGear);
        }

        public int Pressure()
        {
            return this.pressure;
        }

        public void Pressure(int ad)
        {
            this.UpdatePressure(ad);
        }

        /// <summary>
        /// Unlike the other readings, pressure is queued and tracked whether or not recording is
        /// on.
        /// </summary>
        private void UpdatePressure(int ad)
        {
            this.pressure = ad;
            this.pressureSamples.Enqueue((double)ad);
            this.minPressure = ((this.minPressure != -10.0) ? this.minPressure : ((double)this.pressure));
            this.minPressure = ((this.pressure <= (int)this.minPressure) ? ((double)this.pressure) : this.minPressure);
            this.maxPressure = ((this.maxPressure != -10.0) ? this.maxPressure : ((double)this.pressure));
            this.maxPressure = ((this.pressure >= (int)this.maxPressure) ? ((double)this.pressure) : this.maxPressure);
        }

        public double Distance()
        {
            return this.distance;
        }

        public void Distance(double ad)
        {
            this.distance = ad;
        }

        public double Capacity()
        {
            return this.capacity;
        }

        public void Capacity(double ad)
        {
            this.capacity = ad;
        }

        public double Consumption()
        {
            return this.consumption;
        }

        public void Consumption(double ad)
        {
            this.consumptionSetter(ad);
        }

        /// <summary>
        /// Up to capacity the value is accepted. Up to MaxConsumption it is accepted and flagged
        /// over capacity. Anything higher becomes 0 and leaves overCapacity as it was. With
        /// capacity 500: 400 is accepted, 2000 is flagged and 3000 becomes 0.
        /// </summary>
        private void SetConsumptionAbsolute(double ad)
        {
            if (ad <= this.Capacity())
            {
                this.consumption = ad;
                this.overCapacity = false;
                return;
            }
            if (ad <= this.MaxConsumption())
            {
                this.consumption = ad;
                this.overCapacity = true;
                return;
            }
            this.consumption = 0.0;
        }

        private void SetConsumptionPercent(double ad)
        {
            // Percent ceiling is MaxConsumption as a share of capacity: 2500 / 500 × 100 = 500. A
            // capacity of 0 makes it infinite, so every value above 100 is accepted and flagged.
            double @as = this.MaxConsumption() / this.Capacity() * 100.0;
            if (ad <= 100.0)
            {
                this.consumption = ad;
                this.overCapacity = false;
                return;
            }
            if (ad <= @as)
            {
                this.consumption = ad;
                this.overCapacity = true;
                return;
            }
            this.consumption = 0.0;
        }

        public int Temperature()
        {
            return this.temperature;
        }

        public void Temperature(int ad)
        {
            this.temperature = ad;
        }

        public int Weight()
        {
            return this.weight;
        }

        public void Weight(int ad)
        {
            // Negative weight is stored as 0.
            this.weight = ((ad >= 0) ? ad : 0);
        }

        public double Mileage()
        {
            return this.mileage;
        }

        public void Mileage(double ad)
        {
            this.mileage = ad;
        }

        public decimal FuelPrice()
        {
            return this.fuelPrice;
        }

        public void FuelPrice(decimal ad)
        {
            this.fuelPrice = ad;
        }

        public int EngineLoad()
        {
            return this.engineLoad;
        }

        public void EngineLoad(int ad)
        {
            this.RecordEngineLoad(ad);
        }

        public void RecordEngineLoad(int ad)
        {
            this.engineLoad = ad;
            if (!this.Recording())
            {
                return;
            }
            this.engineLoadSamples.Enqueue((double)this.engineLoad);
            this.minEngineLoad = ((this.minEngineLoad != -10.0) ? this.minEngineLoad : ((double)this.engineLoad));
            this.minEngineLoad = ((this.engineLoad <= (int)this.minEngineLoad) ? ((double)this.engineLoad) : this.minEngineLoad);
            this.maxEngineLoad = ((this.maxEngineLoad != -10.0) ? this.maxEngineLoad : ((double)this.engineLoad));
            this.maxEngineLoad = ((this.engineLoad >= (int)this.maxEngineLoad) ? ((double)this.engineLoad) : this.maxEngineLoad);
        }

        public decimal TripCost()
        {
            return this.tripCost;
        }

        public void TripCost(decimal ad)
        {
            this.tripCost = ad;
        }

        public decimal TripFuel()
        {
            return this.tripFuel;
        }

        public void TripFuel(decimal ad)
        {
            this.tripFuel = ad;
        }

        public double TripTime()
        {
            return this.tripTime;
        }

        public void TripTime(double ad)
        {
            this.tripTime = ad;
        }

        public double AverageLoad()
        {
            return this.averageLoad;
        }

        public void AverageLoad(double ad)
        {
            this.averageLoad = ad;
        }

        public int Target()
        {
            return this.target;
        }

        public void Target(int ad)
        {
            this.target = ad;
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

        public void IsIdle(bool ad)
        {
            this.isIdle = ad;
        }

        private bool UsesBand()
        {
            return (this.truck.Marca == StringTable.GetString59() && !this.truck.Modelo.Contains(StringTable.GetString60())) || this.truck.Marca == StringTable.GetString61();
        }

        /// <summary>
        /// Qualifies and BandActive are gated by UsesBand in opposite ways, so for a given truck at
        /// most one of them can report true.
        /// </summary>
        public bool Qualifies()
        {
            return !this.UsesBand() && this.qualifies;
        }

        public void Qualifies(bool ad)
        {
            this.qualifies = ad;
        }

        public bool BandActive()
        {
            return this.UsesBand() && this.bandActive;
        }

        public void BandActive(bool ad)
        {
            this.bandActive = ad;
        }

        public bool Cruising()
        {
            return this.cruising;
        }

        public void Cruising(bool ad)
        {
            this.cruising = ad;
        }

        public bool LowSpeed()
        {
            return this.lowSpeed;
        }

        public void LowSpeed(bool ad)
        {
            this.lowSpeed = ad;
        }

        public void LoadProfile(string ad)
        {
            string[] @as = ad.Split(new char[]
            {
                '&'
            });
            // The first '&' token picks the flow formula. The second token picks both the load
            // formula and the consumption setter: a match gives ComputeLoadAbsolute with
            // SetConsumptionPercent. A profile with fewer than two tokens throws
            // IndexOutOfRangeException, and until this runs the three delegates are null, so
            // Consumption(ad) and ComputeRatio throw NullReferenceException.
            this.flowSource = ((@as[0] == StringTable.GetString62()) ? new EconomyMonitor.DoubleSupplier(this.ComputeFlowFromAcceleration) : new EconomyMonitor.DoubleSupplier(this.ComputeFlowFromPressure));
            this.loadSource = ((@as[1] == StringTable.GetString63()) ? new EconomyMonitor.DoubleSupplier(this.ComputeLoadAbsolute) : new EconomyMonitor.DoubleSupplier(this.ComputeLoadPercent));
            this.consumptionSetter = ((@as[1] == StringTable.GetString63()) ? new EconomyMonitor.DoubleConsumer(this.SetConsumptionPercent) : new EconomyMonitor.DoubleConsumer(this.SetConsumptionAbsolute));
        }

        public bool IsStable()
        {
            return this.throttleValid && this.throttleRead;
        }

        public bool IsHighLoad()
        {
            return this.EngineLoad() >= 70;
        }

        private bool IsStandardBrand()
        {
            return (this.truck.Marca != StringTable.GetString61() && this.truck.Marca != StringTable.GetString59()) || (this.truck.Marca == StringTable.GetString59() && this.truck.Modelo.Contains(StringTable.GetString60()));
        }

        public bool HasReachedTopGear()
        {
            return this.Gear() >= this.Target();
        }

        public bool HasReachedPressure()
        {
            return this.Pressure() >= this.Target();
        }

        public bool HasMinimumSpeed()
        {
            return (this.truck.Marca == StringTable.GetString59()) ? (this.Consumption() >= 30.0) : (this.Speed() >= 30);
        }

        public bool HasHighRpm()
        {
            return this.Rpm() >= 1200;
        }

        /// <summary>
        /// Tolerance is 5% of the snapshot gear, truncated by integer division: a snapshot of 200
        /// allows a difference of up to 9. Below 20 the tolerance is 0, the two strict comparisons
        /// can never both hold, and the result is false.
        /// </summary>
        public bool IsGearSteady()
        {
            return this.Gear() - this.snapshotGear < this.snapshotGear / 20 && this.snapshotGear - this.Gear() < this.snapshotGear / 20;
        }

        public bool IsConsumptionSteady()
        {
            double current = (this.truck.Marca == StringTable.GetString59()) ? this.Consumption() : ((double)this.Speed());
            // Tolerance is 15% of the snapshot, truncated: a snapshot of 40 gives 6, so the
            // current value must lie strictly between 34 and 46. The brand chosen by GetString59
            // compares consumption, the others compare speed, matching SaveSnapshot.
            int num = this.snapshotConsumption * 3 / 20;
            return current - (double)this.snapshotConsumption < (double)num && (double)this.snapshotConsumption - current < (double)num;
        }

        public bool HasTripCost()
        {
            return this.TripCost() > decimal.Zero;
        }

        public void AddSample(double ad)
        {
            this.samples.Enqueue(ad);
        }

        /// <summary>
        /// Clears only the generic samples and acceleration samples. ResetStatistics clears the
        /// other reading queues and leaves these two and the records untouched.
        /// </summary>
        public void ResetSamples()
        {
            this.samples.Clear();
            this.accelerationSamples.Clear();
        }

        /// <summary>
        /// No empty guard here: zero samples give NaN, unlike the other averages below.
        /// </summary>
        public double AverageSample()
        {
            double num = 0.0;
            foreach (double num2 in this.samples)
            {
                num += num2;
            }
            num /= (double)this.samples.Count;
            num = Math.Round(num, 2);
            return num;
        }

        public void SaveSnapshot()
        {
            this.snapshotConsumption = (int)((this.truck.Marca == StringTable.GetString59()) ? this.Consumption() : ((double)this.Speed()));
            this.snapshotGear = this.Gear();
        }

        /// <summary>
        /// Also zeroes the high-throttle count.
        /// </summary>
        public void ResetSnapshot()
        {
            this.snapshotConsumption = 0;
            this.snapshotGear = 0;
            this.highThrottleCount = 0;
        }

        /// <summary>
        /// Returns 0 when power is 0 instead of dividing. ComputePower runs after ComputeEmission,
        /// so both flow and load side effects happen on every call.
        /// </summary>
        public double ComputeRatio()
        {
            double num = (double)this.ComputeEmission();
            double num2 = this.ComputePower();
            double num3 = (num2 == 0.0) ? 0.0 : (num / num2);
            return Math.Round(num3, 2);
        }

        public void RecordSlope(double ad)
        {
            if (!this.Recording())
            {
                return;
            }
            this.minSlope = ((this.minSlope != -10.0) ? this.minSlope : ad);
            this.minSlope = ((ad <= this.minSlope) ? ad : this.minSlope);
            this.maxSlope = ((this.maxSlope != -10.0) ? this.maxSlope : ad);
            this.maxSlope = ((ad >= this.maxSlope) ? ad : this.maxSlope);
        }

        public double AverageDynamicRate()
        {
            return this.AverageRatioSample();
        }

        public double AverageAcceleration()
        {
            double num = 0.0;
            Queue<double> queue = this.accelerationSamples;
            foreach (double num2 in queue)
            {
                num += num2;
            }
            // Dividing by 1 when empty makes the average 0 instead of NaN. The same rule applies
            // to every per-reading average.
            num /= (double)((queue.Count == 0) ? 1 : queue.Count);
            return Math.Round(num, 2);
        }

        public double AverageRpm()
        {
            double num = 0.0;
            Queue<double> queue = this.rpmSamples;
            foreach (double num2 in queue)
            {
                num += num2;
            }
            num /= (double)((queue.Count == 0) ? 1 : queue.Count);
            return Math.Round(num, 2);
        }

        public double AverageSpeed()
        {
            double num = 0.0;
            Queue<double> queue = this.speedSamples;
            foreach (double num2 in queue)
            {
                num += num2;
            }
            num /= (double)((queue.Count == 0) ? 1 : queue.Count);
            return Math.Round(num, 2);
        }

        public double AverageGear()
        {
            double num = 0.0;
            Queue<double> queue = this.gearSamples;
            foreach (double num2 in queue)
            {
                num += num2;
            }
            num /= (double)((queue.Count == 0) ? 1 : queue.Count);
            return Math.Round(num, 2);
        }

        public double AveragePressure()
        {
            double num = 0.0;
            Queue<double> queue = this.pressureSamples;
            foreach (double num2 in queue)
            {
                num += num2;
            }
            num /= (double)((queue.Count == 0) ? 1 : queue.Count);
            return Math.Round(num, 2);
        }

        public double AverageEngineLoad()
        {
            double num = 0.0;
            Queue<double> queue = this.engineLoadSamples;
            foreach (double num2 in queue)
            {
                num += num2;
            }
            num /= (double)((queue.Count == 0) ? 1 : queue.Count);
            return Math.Round(num, 2);
        }

        /// <summary>
        /// Restores the −10 "unset" marker so the next recorded value seeds each min and max.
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
            return (this.truck.Marca == StringTable.GetString59() || this.truck.Marca == StringTable.GetString61()) ? this.Pressure() : this.Gear();
        }

        /// <summary>
        /// Each check below overwrites the text, so the last condition that holds wins and the
        /// order sets the priority: LowSpeed outranks every other check, and the initial text stays
        /// only when nothing matches. AverageSample on an empty queue gives NaN, every comparison
        /// with NaN is false, and the text then stays at its initial value.
        /// </summary>
        public string BuildResultMessage()
        {
            ELTERIX.AllTexts allTexts = new PortugueseTexts();
            string text = StringTable.GetString64();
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
            // With AddRecord capping the queue at 200, a run counts as complete only once at least
            // 190 records are held.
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
        /// Averages element 1 of each record, so every record needs at least two entries. An empty
        /// queue gives NaN.
        /// </summary>
        public double AverageRatioSample()
        {
            double num = 0.0;
            foreach (double[] array in this.records)
            {
                num += array[1];
            }
            num /= (double)this.records.Count;
            num = Math.Round(num, 2);
            return num;
        }

        public bool IsRatioWithinLimit()
        {
            // The float 0.4 widens to 0.4000000059604645, the same threshold BuildResultMessage
            // uses for its pass text.
            return (double)this.ComputeRatio() <= (double)(this.EuroMatch() ? 0.4f : 2f);
        }

        public void AddRecord(double[] ad)
        {
            // Keeps at most 200 records by dropping the oldest before adding, so the 190-record
            // check in BuildResultMessage looks at a sliding window.
            bool flag = this.records.Count >= 200;
            if (flag)
            {
                this.records.Dequeue();
            }
            this.records.Enqueue(ad);
        }

        public void ClearRecords()
        {
            this.records.Clear();
        }

        public Queue<double[]> GetRecords()
        {
            return this.records;
        }

        /// <summary>
        /// Power = 6.28 × rpm × load / 60000, with 2π rounded to 6.28 first. With rpm 1500 and load
        /// 200 that is 31.4. It also stores the load in Mileage and the result in TripFuel and
        /// lastConsumption.
        /// </summary>
        private double ComputePower()
        {
            double num = 0.0;
            double num2 = this.loadSource(); // pega o resultado da outra funcao
            double num3 = 6.283185307179586;
            this.Mileage(num2);
            num += Math.Round(num3, 2);
            num *= (double)this.Rpm(); //numero de giros
            num *= num2;
            num /= 60000.0;
            this.TripFuel((decimal)Math.Round(num, 2));
            this.lastConsumption = Math.Round(num, 2);
            return Math.Round(num, 2);
        }

        /// <summary>
        /// Load = (consumption − distance) / 100 × capacity, floored at 0. With consumption 80,
        /// distance 20 and capacity 500 that is 300. TripTime receives the load and AverageLoad the
        /// raw consumption.
        /// </summary>
        private double ComputeLoadAbsolute()
        {
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            num2 += this.Consumption() / 100.0;
            num3 += this.Distance() / 100.0;
            num += num2;
            num -= num3;
            num *= this.Capacity();
            num = ((num >= 0.0) ? num : 0.0);
            this.TripTime(num);
            this.AverageLoad(this.Consumption());
            return num;
        }

        /// <summary>
        /// Load = consumption − distance, floored at 0. TripTime gets the raw consumption and
        /// AverageLoad gets it as a percent of capacity.
        /// </summary>
        private double ComputeLoadPercent()
        {
            double num = 0.0;
            num += this.Consumption() - this.Distance();
            this.TripTime(this.Consumption());
            this.AverageLoad(this.Consumption() / this.Capacity() * 100.0);
            num = ((num >= 0.0) ? num : 0.0);
            return num;
        }

        /// <summary>
        /// Emission = throttle × 46 × flow (rounded to 2 places) / 28800. With throttle 300 and
        /// flow 10 that is 138000 / 28800 = 4.79. Computing the flow also overwrites TripCost.
        /// </summary>
        private decimal ComputeEmission()
        {
            decimal ppp;
            ppp = 0M;

            ppp += (decimal)this.ThrottlePosition();
            ppp *= 46m;
            ppp *= Math.Round((decimal)this.flowSource(), 2);

            ppp /= (decimal)ppmDivisor;

            return Math.Round(ppp, 2);
        }

        private double ComputeFlowFromAcceleration()
        {
            decimal retCont;
            retCont = 0M;
            retCont += 14.57M;
            retCont *= this.ComputeFuelDensity();
            retCont *= 0.833M;
            retCont *= this.FuelTotal();
            retCont = Math.Round(retCont, 1);
            retCont = ((retCont < 0M) ? 0M : retCont);
            this.TripCost(retCont);
            return (double)retCont;
        }

        public decimal ComputeFuelDensity()
        {
            decimal gsps;
            gsps = 0M;
            // With acceleration 10.45 this gives 20.9 / 10.45 = 2.0. At an acceleration of exactly
            // 20.9 the decimal division throws DivideByZeroException, and the setter only clamps
            // the lower end.
            gsps = 20.9M / (20.9M - Convert.ToDecimal(this.Acceleration()));
            return Math.Round(gsps, 2);
        }

        /// <summary>
        /// Also overwrites Speed with consumption as a percent of capacity (capped at 100 by
        /// UpdateSpeed), which adds a speed sample while recording. Flow = 0.85 × 60 × rpm ×
        /// FuelPrice / 2 × 0.001 × air density. With rpm 1500, price 2 and density 1.2 that is
        /// 91.8.
        /// </summary>
        private double ComputeFlowFromPressure()
        {
            this.Speed((int)(100.0 * (this.Consumption() / this.Capacity())));
            decimal rolamento = 0.85M;
            decimal modulePit = this.FuelPrice();
            decimal roCont;
            roCont = 0M;
            roCont += rolamento;
            roCont *= 60M;
            roCont *= this.Rpm();
            roCont *= modulePit;
            roCont /= 2;
            roCont *= (decimal)Math.Pow(10, -3);
            roCont *= this.ComputeAirDensity();

            roCont = Math.Round(roCont, 1);
            roCont = ((roCont < 0M) ? 0M : roCont);
            this.TripCost(roCont);
            return (double)roCont;
        }

        /// <summary>
        /// Result = weight × 1000 / (0.287058 × (°C + 273)), unrounded. Weight 100 at 27 °C gives
        /// about 1161.2. A temperature of −273 throws DivideByZeroException.
        /// </summary>
        private decimal ComputeAirDensity()
        {
            decimal z = 0.287058M;
            decimal nip;
            nip = 0M;
            nip += this.Weight() * 1000;
            nip /= z * (this.Temperature() + 273);
            return nip;
        }

        private const int EmissionFactor = 46;

        private const double CorrectionFactor = 0.833;

        private const double BaseFactor = 14.57;

        private ELTERIX.Truck truck;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isEuroMatch;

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
        /// Starts far below any target, so HasReachedPressure stays false until the first pressure
        /// reading.
        /// </summary>
        private int pressure = -65000;

        private double distance = 0.0;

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

        private int target = 200;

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

        private bool overCapacity = false;

        private double lastConsumption = 0.0;

        public string StatusMessage = StringTable.GetString76();

        private EconomyMonitor.DoubleSupplier flowSource;

        private EconomyMonitor.DoubleSupplier loadSource;

        private EconomyMonitor.DoubleConsumer consumptionSetter;

        private double reserved = 0.0;

        private Queue<double> samples = new Queue<double>();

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
