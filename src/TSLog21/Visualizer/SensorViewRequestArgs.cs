/*
 * Event data that carries one VisualSensor, read through the visualSensor property.
 */
using System;

namespace TSLog21.Visualizer {
    public  class SensorViewRequestArgs : EventArgs {

        VisualSensor visualsensor = null;

        public SensorViewRequestArgs(VisualSensor VS) {
            visualsensor = VS;
        }

        public VisualSensor visualSensor { get { return visualsensor; } }
    }
}
