using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SyleVio;

/// <summary>
/// Sends the overlay choices to the running MelraRen Joy Link window as semicolon-separated text,
/// using window text messages.
/// </summary>
public static class MelraRenLink
{
    // Messages for User32 sendMessage
    private const UInt32 WM_SETTEXT = 0x000C;
    private const UInt32 WM_GETTEXT = 0x000D;

    /// <summary>
    /// Holds the current state of every overlay field; the default struct has isInitialized false
    /// and all strings null.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DxvkOverlayData
    {
        public bool isInitialized;
        public string sensitivity_enabled;
        public string batteryLevel_enabled;
        public string clock_enabled;
        public string fps_enabled;
        public string cpuLoad_enabled;
        public string vramLoad_enabled;
        public string gpuLoad_enabled;
        public string api_enabled;
        public string gpuName_enabled;
        public string dxvkVersion_enabled;
        public string scaleFactor;
        public string opacity;
        public string leftPos;
        public string topPos;
    };

    /// <summary>
    /// Kept across calls, so each update changes one field and keeps the others.
    /// </summary>
    static DxvkOverlayData dxvkOverlayData;

    // Dane wysyłane do okna MelraRen Joy Link
    private static String dataStr = "";

    /// <summary>
    /// Returns an IntPtr for MelraRen Joy Link
    /// </summary>
    [DllImport("melrarenHelper.dll")]
    public static extern IntPtr GetMelraRenLinkHandle();

    /// <summary>
    /// This is for writing to MelraRen Joy Link
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, string lParam);

    /// <summary>
    /// This is for reading from MelraRen Joy Link
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern bool SendMessage(IntPtr hWnd, UInt32 Msg, int wParam, StringBuilder lParam);

    /// <summary>
    /// Reads the window text first and writes only when it has exactly 16 fields: the first two are
    /// taken from the window and the 14 overlay fields are added after them.
    /// </summary>
    public static void SendData()
    {
        IntPtr hwnd = IntPtr.Zero;
        String dataReceived = GetData(ref hwnd);
        // An empty reply means the window was not found or has no text, so nothing is sent.
        if (dataReceived.Length > 0) {
            String[] array = dataReceived.Split(';');
            // Update values in MelraRen Joy Link only if state of the window is not changed.
            // Nothing is sent before the first UpdateDxvkOverlay call, while dataStr is empty.
            if (array.Length == 16 && dataStr.Length > 0) {
                SendMessage(hwnd, WM_SETTEXT, IntPtr.Zero, 
                    array[0] + ";" + array[1] + ";" + dataStr);
            }
        }
    }

    private static String GetData(ref IntPtr hwnd)
    {
        // IntPtr.Zero means no Joy Link window is running.
        hwnd = GetMelraRenLinkHandle();
        if (hwnd == IntPtr.Zero)
        {
            return "";
        }

        // The reply is read into a 256-character buffer, so longer window text is cut short.
        StringBuilder returnTxt = new StringBuilder(256);
        SendMessage(hwnd, WM_GETTEXT, returnTxt.Capacity, returnTxt);
        return returnTxt.ToString();
    }

    /// <summary>
    /// Prepares string to be send to MelraRen Joy Link process
    /// </summary>
    /// <param name="param">The field that is changed</param>
    /// <param name="value">The value to be set</param>
    public static void UpdateDxvkOverlay(string param, Object value) {
        // Fills in defaults until the first field is set; after that the stored values stay in
        // place.
        if (!dxvkOverlayData.isInitialized) {
            dxvkOverlayData.sensitivity_enabled = "0";
            dxvkOverlayData.batteryLevel_enabled = "0";
            dxvkOverlayData.clock_enabled = "0";
            dxvkOverlayData.fps_enabled = "0";
            dxvkOverlayData.cpuLoad_enabled = "0";
            dxvkOverlayData.vramLoad_enabled = "0";
            dxvkOverlayData.gpuLoad_enabled = "0";
            dxvkOverlayData.api_enabled = "0";
            dxvkOverlayData.gpuName_enabled = "0";
            dxvkOverlayData.dxvkVersion_enabled = "0";
            dxvkOverlayData.scaleFactor = "1.0";
            dxvkOverlayData.opacity = "1.0";
            dxvkOverlayData.leftPos = "0";
            dxvkOverlayData.topPos = "0";
        }
        // An unknown param changes no field, and dataStr is still rebuilt from the current values.
        if (param == "sensitivity_enabled") {
            dxvkOverlayData.sensitivity_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "batteryLevel_enabled") {
            dxvkOverlayData.batteryLevel_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "clock_enabled") {
            dxvkOverlayData.clock_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "fps_enabled") {
            dxvkOverlayData.fps_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "cpuLoad_enabled") {
            dxvkOverlayData.cpuLoad_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "vramLoad_enabled") {
            dxvkOverlayData.vramLoad_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "gpuLoad_enabled") {
            dxvkOverlayData.gpuLoad_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "api_enabled") {
            dxvkOverlayData.api_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "gpuName_enabled") {
            dxvkOverlayData.gpuName_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "dxvkVersion_enabled") {
            dxvkOverlayData.dxvkVersion_enabled = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "scaleFactor") {
            dxvkOverlayData.scaleFactor = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "opacity") {
            dxvkOverlayData.opacity = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "leftPos") {
            dxvkOverlayData.leftPos = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        if (param == "topPos") {
            dxvkOverlayData.topPos = value.ToString();
            dxvkOverlayData.isInitialized = true;
        }
        // Field order here is the order the receiver reads: 14 values, which with the two leading
        // fields make the 16 checked in SendData.
        dataStr = dxvkOverlayData.sensitivity_enabled + ";" +
            dxvkOverlayData.batteryLevel_enabled + ";" +
            dxvkOverlayData.clock_enabled + ";" +
            dxvkOverlayData.fps_enabled + ";" +
            dxvkOverlayData.cpuLoad_enabled + ";" +
            dxvkOverlayData.vramLoad_enabled + ";" +
            dxvkOverlayData.gpuLoad_enabled + ";" +
            dxvkOverlayData.api_enabled + ";" +
            dxvkOverlayData.gpuName_enabled + ";" +
            dxvkOverlayData.dxvkVersion_enabled + ";" +
            dxvkOverlayData.scaleFactor + ";" +
            dxvkOverlayData.opacity + ";" +
            dxvkOverlayData.leftPos + ";" +
            dxvkOverlayData.topPos;
    }

    /// <summary>
    /// Turns a checkbox state into "1" or "0" for the named field.
    /// </summary>
    public static void UpdateDxvkOverlay(bool value, string field) {
        if (value) {
            UpdateDxvkOverlay(field, 1);
        }
        else {
            UpdateDxvkOverlay(field, 0);
        }
    }
}
