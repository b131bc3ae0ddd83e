/*
 * Event data that carries one VisualView, read through the visualView property.
 */
using System;

namespace TSLog21.Visualizer {
    public class ViewRequestArgs : EventArgs {

        VisualView visualview = null;

        public ViewRequestArgs(VisualView VV) {
            visualview = VV;
        }

        public VisualView visualView { get { return visualview; } }

    }
}
