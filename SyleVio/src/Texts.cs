using System;

namespace SyleVio;

/// <summary>
/// Help texts shown for each translation-layer setting; each method returns a fixed verbatim string
/// naming that setting's meaning and its allowed values.
/// </summary>
public static class Texts
{
    /// <summary>
    /// Explains the HDR setting: it tells games the HDR colour space is on by default, for games
    /// that read the output colour space rather than asking for support.
    /// </summary>
    public static String getText_dxgi_enableHDR()
    {
        return @"Expose the HDR10 ColorSpace (DXGI_COLOR_SPACE_RGB_FULL_G2084_NONE_P2020) 
to the application by default.This shows to the game that the global 
Windows 'HDR Mode' is enabled. Many (broken) games will need this to be set 
to consider exposing HDR output as determine it based on the DXGIOutput's 
current ColorSpace instead of using CheckColorSpaceSupport.";
    }

    /// <summary>
    /// Explains deferring surface creation to the first present, for games that begin drawing with
    /// another graphics API and would otherwise show a black window.
    /// </summary>
    public static String getText_deferSurfaceCreation()
    {
        return @"Create the VkSurface on the first call to IDXGISwapChain::Present, 
rather than when creating the swap chain. Some games that start 
rendering with a different graphics API may require this option, 
or otherwise the window may stay black.";
    }

    /// <summary>
    /// The frame latency text gives the allowed range 0 to 16, where 0 leaves the game's own
    /// setting in place.
    /// </summary>
    public static String getText_maxFrameLatency()
    {
        return @"Enforce a stricter maximum frame latency. Overrides the application 
setting specified by calling IDXGIDevice::SetMaximumFrameLatency. 
Setting this to 0 will have no effect. 
Supported values : 0 - 16";
    }

    /// <summary>
    /// The frame rate text lists three cases: -1 turns the limiter off, 0 keeps the default, and
    /// any n caps the rate at n frames per second.
    /// </summary>
    public static String getText_maxFrameRate()
    {
        return @"Enables frame rate limiter. The main purpose of this is to work around 
bugs in games that have physics or other simulation tied to their frame 
rate, but do not provide their own limiter. 
Supported values: 
-1: Always disables the limiter 
0: Default behaviour. Limits the frame rate to the selected display 
refresh rate when vertical synchronization is enabled if the 
actual display mode does not match the game's one. 
n: Limit to n frames per second.";
    }

    /// <summary>
    /// The device and vendor ID texts both expect a four-digit hex number that replaces the ID the
    /// game sees.
    /// </summary>
    public static String getText_customDeviceId()
    {
        return @"Override PCI device ID reported to the application. 
Can cause the app to adjust behaviour depending on the selected values. 
Supported values: Any four-digit hex number.";
    }

    public static String getText_customVendorId()
    {
        return @"Override PCI vendor ID reported to the application. 
Can cause the app to adjust behaviour depending on the selected values. 
Supported values: Any four-digit hex number.";
    }

    /// <summary>
    /// Any text is allowed for the reported device description.
    /// </summary>
    public static String getText_customDeviceDesc()
    {
        return @"Override the reported device description. 
Supported values: Any text.";
    }

    /// <summary>
    /// The GPU-hiding texts cover reporting one vendor's GPU as another's, to avoid vendor-specific
    /// code paths in games.
    /// </summary>
    public static String getText_dxgi_hideNvidiaGpu()
    {
        return @"Report Nvidia GPUs as AMD GPUs. Unless NVAPI support is explicitly 
enabled through Proton, this is done by default in order to work 
around crashes or low performance with Nvidia-speciic code paths 
in games, especially Unreal Engine.";
    }

    public static String getText_dxgi_hideNvkGpu()
    {
        return @"Report Nvidia GPUs running on NVK as AMD GPUs.";
    }

    public static String getText_dxgi_hideAmdGpu()
    {
        return @"Report AMD GPUs as Nvidia GPUs. This is only done for games that are 
known to have issues with AMDAGS or other AMD-specific code paths.";
    }

    public static String getText_dxgi_hideIntelGpu()
    {
        return @"Intel GPUs as AMD GPUs. This is only done for games that are 
known to have issues with Intel-specific libraries such as XESS.";
    }

    /// <summary>
    /// Memory sizes in these texts are given in megabytes; the device memory figure is advisory and
    /// games may ignore it.
    /// </summary>
    public static String getText_dxgi_maxDeviceMemory()
    {
        return @"Override maximum amount of device memory 
reported to the application. This may fix texture streaming issues 
in games that do not support cards with large amounts of VRAM. 
This is not a hard cap and applications can choose to ignore it. 
Supported values: Any number in Megabytes.";
    }

    public static String getText_dxgi_maxSharedMemory()
    {
        return @"Override maximum amount of shared system memory 
reported to the application. This may fix texture streaming issues 
in games that do not support cards with large amounts of VRAM. 
Supported values: Any number in Megabytes.";
    }

    /// <summary>
    /// Explains reporting device memory as shared memory, for games that wrongly assume an
    /// integrated GPU.
    /// </summary>
    public static String getText_dxgi_emulateUMA()
    {
        return @"Some games think we are on Intel given a lack of NVAPI or 
AGS/atiadlxx support. Report our device memory as shared memory,
 and some small amount for a 'carveout'.";
    }

    /// <summary>
    /// The back buffer count takes effect only at 2 or more; 0 or less is ignored.
    /// </summary>
    public static String getText_numBackBuffers()
    {
        return @"Override back buffer count for the Vulkan swap chain. 
Setting this to 0 or less will have no effect. 
Supported values: Any number greater than or equal to 2.";
    }

    /// <summary>
    /// For sync interval, 0 turns vsync off, a positive n shows each image n times, and a negative
    /// value is ignored.
    /// </summary>
    public static String getText_syncInterval()
    {
        return @"Overrides synchronization interval (Vsync) for presentation. 
Setting this to 0 disables vertical synchronization entirely. 
A positive value 'n' will enable Vsync and repeat the same 
image n times, and a negative value will have no effect. 
Supported values: Any non-negative number";
    }

    /// <summary>
    /// Explains both meanings of tear-free: true picks mailbox mode when vsync is off, and false
    /// picks relaxed fifo mode when vsync is on.
    /// </summary>
    public static String getText_dxvk_tearFree()
    {
        return @"True enables the mailbox present mode in case regular Vsync is disabled. 
This should avoid tearing, but may be unsupported on some systems 
or require setting dxgi.numBackBuffers to a higher value in order 
to work properly. 
False enables the relaxed fifo present mode in case regular Vsync is enabled. 
This should result in tearing but reduce stutter if FPS are too low, 
but may be unsupported on some systems.
Please do not report issues with this option.";
    }

    /// <summary>
    /// Explains single-use command lists on deferred contexts; turning it off can fix rendering but
    /// may cost a lot of speed.
    /// </summary>
    public static String getText_d3d11_dcSingleUseMode()
    {
        return @"Assume single-use mode for command lists created on deferred contexts. 
This may need to be disabled for some applications to avoid rendering 
issues, which may come at a significant performance cost.";
    }

    public static String getText_d3d11_exposeDriverCommandLists()
    {
        return @"Exposes or hides support for driver command lists. 
Some games use the feature flag to decide whether to use deferred 
contexts or not. We enable this by default, but in some situations 
this can lead to issues if games detect an AMD GPU where command 
lists are not natively supported on Windows";
    }

    /// <summary>
    /// Explains capping the D3D11 feature level so that some games can create a device.
    /// </summary>
    public static String getText_d3d11_maxFeatureLevel()
    {
        return @"Override the maximum feature level that a D3D11 device can be created 
with. Setting this to a higher value may allow some applications to run 
that would otherwise fail to create a D3D11 device.";
    }

    /// <summary>
    /// The tessellation limit text gives the range 8 to 64.
    /// </summary>
    public static String getText_d3d11_maxTessFactor()
    {
        return @"Overrides the maximum allowed tessellation factor. This can be used to 
improve performance in titles which overuse tessellation. 
Supported values: Any number between 8 and 64";
    }

    /// <summary>
    /// The two barrier texts trade speed for possible rendering errors around UAV writes.
    /// </summary>
    public static String getText_d3d11_relaxedBarriers()
    {
        return @"Enables relaxed pipeline barriers around UAV writes. 
This may improve performance in some games, but may also introduce 
rendering issues. Please don't report bugs with the option enabled.";
    }

    public static String getText_d3d11_ignoreGraphicsBarriers()
    {
        return @"Ignores barriers around UAV writes from fragment shaders. 
This may improve performance in some games, but may also introduce 
rendering issues. Please don't report bugs with the option enabled.";
    }

    /// <summary>
    /// For anisotropy, the range is 0 to 16: a positive value turns filtering on, 0 turns it off,
    /// and a negative value is ignored.
    /// </summary>
    public static String getText_samplerAnisotropy()
    {
        return @"Overrides anisotropic filtering for all samplers. Set this to a positive 
value to enable AF for all samplers in the game, or to 0 in order to 
disable AF entirely. Negative values will have no effect. 
Supported values: Any number between 0 and 16";
    }

    /// <summary>
    /// The LOD bias is added to the game's own bias, not put in its place; the range is -2.0 to
    /// 1.0.
    /// </summary>
    public static String getText_samplerLodBias()
    {
        return @"Changes the mipmap LOD bias for all samplers. The given number will be 
added to the LOD bias provided by the application, rather than replacing 
it entirely. Positive values will reduce texture detail, while negative 
values may increase sharpness at the cost of shimmer. 
Supported values: Any number between -2.0 and 1.0";
    }

    /// <summary>
    /// Negative bias is clamped after samplerLodBias has been added.
    /// </summary>
    public static String getText_clampNegativeLodBias()
    {
        return @"Clamps any negative LOD bias to 0. Applies after samplerLodBias has been 
May help with games that use a high negative LOD bias by default. 
";
    }

    public static String getText_invariantPosition()
    {
        return @"Declares vertex positions as invariant in order to solve 
potential Z-fighting issues at a small performance cost.";
    }

    public static String getText_forceSampleRateShading()
    {
        return @"Forces per-sample rate shading when MSAA is enabled, rather than per-pixel 
shading. May improve visual clarity at a significant performance cost, but 
may also introduce visual issues in some games.";
    }

    public static String getText_d3d11_disableMsaa()
    {
        return @"Forces the sample count of all textures to 1, and performs 
the needed fixups in resolve operations and shaders.";
    }

    public static String getText_d3d11_zeroWorkgroupMemory()
    {
        return @"Clears workgroup memory in compute shaders to zero. Some games don't do 
this and rely on undefined behaviour. Enabling may reduce performance.";
    }

    /// <summary>
    /// The two size limits are in kilobytes, and -1 turns the feature off.
    /// </summary>
    public static String getText_d3d11_maxImplicitDiscardSize()
    {
        return @"Resource size limit for implicit discards, in kilobytes. For small staging 
resources mapped with MAP_WRITE, DXVK will sometimes allocate new backing 
storage in order to avoid GPU synchronization, so setting this too high 
may cause memory issues, setting it to -1 disables the feature.";
    }

    public static String getText_d3d11_maxDynamicImageBufferSize()
    {
        return
            @"Resource size limit for buffer-mapped dynamic images, in kilobytes. 
A higher threshold may reduce memory usage and PCI-E bandwidth in 
some games, but may also increase GPU synchronizations. Setting it 
to -1 disables the feature.";
    }

    /// <summary>
    /// The cached resources setting takes a set of letters, each standing for a kind of buffer or
    /// resource as listed in the text.
    /// </summary>
    public static String getText_d3d11_cachedDynamicResources()
    {
        return @"Allocates dynamic resources with the given set of bind flags in 
cached system memory rather than uncached memory or host-visible 
VRAM, in order to allow fast readback from the CPU. This is only 
useful for buggy applications, and may reduce GPU-bound performance. 
Supported values: Any combination of the following: 
- v: Vertex buffers 
- i: Index buffers 
- c: Constant buffers 
- r: Shader resources 
- a: All dynamic resources";
    }

    public static String getText_d3d11_enableContextLock()
    {
        return @"Force-enables the D3D11 context lock via the ID3D10Multithread 
interface. This may be useful to debug race conditions.";
    }

    /// <summary>
    /// For compiler threads, 0 means use every CPU core and a positive number sets the count.
    /// </summary>
    public static String getText_dxvk_numCompilerThreads()
    {
        return @"Sets number of pipeline compiler threads. 
If the graphics pipeline library feature is enabled, the given 
number of threads will be used for shader compilation. Some of 
these threads will be reserved for high-priority work. 
Supported values: 
- 0 to use all available CPU cores 
any positive number to enforce the thread count";
    }

    /// <summary>
    /// The tri-state options in this file accept Auto, True or False, with the meaning of each
    /// given in its own text.
    /// </summary>
    public static String getText_dxvk_useRawSsbo()
    {
        return @"Toggles raw SSBO usage. 
Uses storage buffers to implement raw and structured buffer 
views. Enabled by default on hardware which has a storage 
buffer offset alignment requirement of 4 Bytes (e.g. AMD). 
Enabling this may improve performance, but is not safe on 
hardware with higher alignment requirements. 
Supported values: 
- Auto: Don't change the default 
True, False: Always enable / disable";
    }

    public static String getText_dxvk_maxChunkSize()
    {
        return @"Changes memory chunk size. 
Can be used to override the maximum memory chunk size. 
Supported values: 
- 0 to use the defaults 
- any positive integer to limit the chunk size, in MiB";
    }

    public static String getText_dxvk_enableGraphicsPipelineLibrary()
    {
        return @"Controls graphics pipeline library behaviour 
Can be used to change VK_EXT_graphics_pipeline_library usage for 
debugging purpose. Doing so will likely result in increased stutter 
or degraded performance. 
Supported values: 
- Auto: Enable if supported, and compile optimized pipelines in the background 
- True: Enable if supported, but do not compile optimized pipelines 
- False: Always disable the feature";
    }

    public static String getText_dxvk_trackPipelineLifetime()
    {
        return @"Controls pipeline lifetime tracking 
If enabled, pipeline libraries will be freed aggressively in order 
save memory and address space. Has no effect if graphics pipeline 
libraries are not supported or disabled. 
Supported values: 
- Auto: Enable tracking for 32-bit applications only 
- True: Always enable tracking 
- False: Always disable tracking";
    }

    /// <summary>
    /// The reported shader model is 1, 2 or 3.
    /// </summary>
    public static String getText_d3d9_shaderModel()
    {
        return @"Reported shader model 
The shader model to state that we support in the device 
capabilities that the applicatation queries. 
Supported values: 
- 1: Shader Model 1 
- 2: Shader Model 2 
- 3: Shader Model 3";
    }

    public static String getText_d3d9_dpiAware()
    {
        return @"DPI Awareness 
Decides whether we should call SetProcessDPIAware on device 
creation. Helps avoid upscaling blur in modern Windows on 
Hi-DPI screens/devices. 
";
    }

    public static String getText_d3d9_strictConstantCopies()
    {
        return @"Strict Constant Copies 
Decides whether we should always copy defined constants to 
the UBO when relative addressing is used, or only when the 
relative addressing starts a defined constant.";
    }

    public static String getText_d3d9_strictPow()
    {
        return @"Strict Pow 
Decides whether we have an opSelect for handling pow(0,0) = 0 
otherwise it becomes undefined.";
    }

    public static String getText_d3d9_lenientClear()
    {
        return @"Lenient Clear 
Decides whether or not we fastpath clear anyway if we are close enough to 
clearing a full render target.";
    }

    public static String getText_d3d9_maxAvailableMemory()
    {
        return @"Changes max available texture memory in Megabytes";
    }

    public static String getText_d3d9_memoryTrackTest()
    {
        return @"Memory Tracking Testing";
    }

    /// <summary>
    /// Float emulation takes four values: True, False, Strict and Auto.
    /// </summary>
    public static String getText_d3d9_floatEmulation()
    {
        return @"Force enable/disable floating point quirk emulation 
Force toggle anything * 0 emulation 
Setting it to True will use a faster but less 
accurate approach that works for most games. 
Supported values: 
- True: Use a faster but less accurate approach. Good enough for most of games 
- False: Disable float emulation completely 
- Strict: Use a slower but more correct approach. Necessary for some games 
- Auto: DXVK will pick automatically";
    }

    public static String getText_d3d9_enableDialogMode()
    {
        return @"Enable dialog box mode 
Changes the default state of dialog box mode. 
*Disables* exclusive fullscreen when enabled.";
    }

    /// <summary>
    /// Swapchain MSAA takes -1 to keep the game's choice, or 0 to 16 to override it.
    /// </summary>
    public static String getText_d3d9_forceSwapchainMSAA()
    {
        return @"Overrides the application's MSAA level on the swapchain 
Supported values: -1 (application) and 0 to 16 (user override)";
    }

    public static String getText_longMad()
    {
        return @"Long Mad 
Should we make our Mads a FFma or do it the long way with an FMul and an FAdd? 
This solves some rendering bugs in games that have z-pass shaders which 
don't match entirely to the regular vertex shader in this way.";
    }

    public static String getText_d3d9_deviceLocalConstantBuffers()
    {
        return @"Device Local Constant Buffers 
Enables using device local, host accessible 
memory for constant buffers in D3D9. 
This tends to actually be slower for some reason on AMD, 
and the exact same performance on NVIDIA.";
    }

    public static String getText_d3d9_supportDFFormats()
    {
        return @"Support DF formats. 
Support the vendor extension DF floating point depth formats on AMD and Intel. 
Note that this config is ignored and disabled by default on Nvidia, or when 
spoofing a Nvidia GPU, as it does not support these formats natively.";
    }

    public static String getText_d3d9_useD32forD24()
    {
        return @"Use D32f for D24 
Useful for reproducing AMD issues on other hw.";
    }

    public static String getText_d3d9_supportX4R4G4B4()
    {
        return @"Support the X4R4G4B4 format. 
The Sims 2 is a very broken game.";
    }

    public static String getText_d3d9_supportD16Lockable()
    {
        return @"Support the D16_LOCKABLE format. 
Always enabled on AMD, or when spoofing an AMD GPU 
via customVendorId, disabled by default on Nvidia and Intel.";
    }

    public static String getText_d3d9_disableA8RT()
    {
        return @"Disable support for A8 format render targets 
Once again, The Sims 2 is a very broken game.";
    }

    public static String getText_d3d9_supportVCache()
    {
        return @"Support for VCache Query 
Not very important as a user config. 
Used internally. 
Defaults to True if vendorId == 0x10de (Nvidia)";
    }

    public static String getText_d3d9_forceSamplerTypeSpecConstants()
    {
        return @"Force Sampler Type Spec Constants 
Useful if games use the wrong image and sampler 
type combo like Halo: CE or Spellforce 
Can fix rendering in older, broken games in some instances.";
    }

    /// <summary>
    /// The aspect ratio is written as width:height, such as 16:9.
    /// </summary>
    public static String getText_d3d9_forceAspectRatio()
    {
        return @"Force Aspect Ratio 
Only exposes modes with a given aspect ratio. 
Useful for titles that break if they see ultra-wide. 
Supported values: 
- Any ratio, ie. 16:9, 4:3";
    }

    public static String getText_d3d9_enumerateByDisplays()
    {
        return @"Enumerate by Displays 
Whether we should enumerate D3D9 adapters by display 
(windows behaviour) or by physical adapter. 
May be useful in PRIME setups.";
    }

    public static String getText_d3d9_deviceLossOnFocusLoss()
    {
        return @"Trigger DEVICELOST when losing focus 
D3D9 requires the application to call Device::Reset after 
it loses focus in fullscreen. 
Some games rely on observing a D3DERR_DEVICELOST or D3DERR_NOTRESET. 
Others don't handle it correctly.";
    }

    public static String getText_d3d9_countLosableResources()
    {
        return @"Reject Device::Reset if any losable resource is still alive 
D3D9 rejects Device::Reset if there's still any alive resources of specific types. 
(State blocks, additional swapchains, D3DPOOL_DEFAULT resources) 
Some games leak resources leading to a hang.";
    }

    public static String getText_d3d9_cachedDynamicBuffers()
    {
        return @"Cached Dynamic Buffers 
Allocates dynamic resources in D3DPOOL_DEFAULT in 
cached system memory rather than uncached memory or host-visible 
VRAM, in order to allow fast readback from the CPU. This is only 
useful for buggy applications, and may reduce GPU-bound performance.";
    }

    public static String getText_d3d9_seamlessCubes()
    {
        return @"Seamless Cubes 
Don't use non seamless cube maps even if they are supported. 
Non seamless cubes are correct d3d9 behavior, 
but can produce worse looking edges.";
    }

    public static String getText_reproducibleCommandStream()
    {
        return @"Reproducible Command Stream 
Ensure that for the same D3D commands the output VK commands 
don't change between runs. Useful for comparative benchmarking, 
can negatively affect performance and can break some games 
that don't use queries correctly.";
    }

    public static String getText_dxvk_enableDebugUtils()
    {
        return @"Enables debug utils as this is off by default, this 
enables user annotations like BeginEvent()/EndEvent(). 
Alternatively could be enabled with 
DXVK_DEBUG=markers environment variable.";
    }

    /// <summary>
    /// Explains the texture memory limit in megabytes, where 0 removes the limit; it does not
    /// change real memory use or texture quality.
    /// </summary>
    public static String getText_d3d9_textureMemory()
    {
        return @"Memory limit for locked D3D9 textures 
How much virtual memory will be used for textures (in MB). 
0 to disable the limit. 
THIS DOES NOT IMPACT ACTUAL MEMORY CONSUMPTION OR TEXTURE QUALITY. 
DO NOT CHANGE THIS UNLESS YOU HAVE A VERY GOOD REASON.";
    }

    public static String getText_dxvk_hideIntegratedGraphics()
    {
        return @"Hide integrated graphics from applications 
Only has an effect when dedicated GPUs are present on the system. It is 
not recommended to use this option at all unless absolutely necessary for 
a game to work; prefer using DXVK_FILTER_DEVICE_NAME whenever possible.";
    }

    /// <summary>
    /// Explains the device filter: only devices whose Vulkan name contains the given text are
    /// exposed, and child processes are not covered.
    /// </summary>
    public static String getText_dxvk_deviceFilter()
    {
        return @"Device filter. Only exposes devices whose Vulkan device name contains 
the given string. May be useful to force an application to run on a 
specific GPU, but not applications launched by that application";
    }

    /// <summary>
    /// The two overlay texts depend on a MelraRen emulator running in Playing mode and on a newer
    /// DXVK.
    /// </summary>
    public static String getText_overlay_joy_sensitivity()
    {
        return @"Requires MelraRen XInput Emulator Premium or
MelraRen Keyboard and Mouse Emulator Premium
running in the Playing mode.
Sensitivity switch button should be assigned.
Only for new DXVK!";
    }

    public static String getText_overlay_joy_battery_level()
    {
        return @"Requires MelraRen XInput Emulator Premium or
MelraRen Keyboard and Mouse Emulator Premium
running in the Playing mode.
Supported controllers: Stadia, Sony DualShock 4,
Sony DualSense, Nintendo Switch Pro.
Only for new DXVK!";
    }
}
