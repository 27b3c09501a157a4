/*
 * Stand-in for ShaderEffectLibrary, the WPF pixel-shader effects library, which no package source
 * here serves. It declares the 23 effect classes that 002/FilterLib.cs names, each with only its
 * public static DependencyProperty fields: InputProperty (the sampler) and the effect's settings in
 * the order FilterLib and 005/VideoFilterDialog use them (numbers and choice indexes as double,
 * colours as Color, positions as Point, with the defaults of FilterData.Reinitialize). FilterLib
 * reads the field names for its filter catalogue. There are no pixel shaders: the effects draw
 * nothing of their own.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace ShaderEffectLibrary
{
    /// <summary>FilterData id 21.</summary>
    public class BandedSwirlEffect : ShaderEffect
    {
        /// <summary>
        /// Each stub class has only these static fields. The published effects also declare a
        /// constructor that loads their PixelShader and calls UpdateShaderValue for each property,
        /// plus CLR wrapper properties such as Threshold or Center. Here a new effect is built with
        /// ShaderEffect's defaults, and settings can be reached only through SetValue and GetValue
        /// with these fields.
        /// </summary>
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(BandedSwirlEffect), 0);
        /// <summary>
        /// Unlike the published library, which passes PixelShaderConstantCallback with a register
        /// index in this metadata so that a new value is copied into the shader's constant
        /// register, this stub's UIPropertyMetadata carries only the default. A value set here is
        /// stored and can be read back, but nothing else reacts to it. The same holds for every
        /// setting registered in this file.
        /// </summary>
        public static readonly DependencyProperty SpiralStrengthProperty =
            DependencyProperty.Register("SpiralStrength", typeof(double), typeof(BandedSwirlEffect), new UIPropertyMetadata(10.5));
        public static readonly DependencyProperty DistanceThresholdProperty =
            DependencyProperty.Register("DistanceThreshold", typeof(double), typeof(BandedSwirlEffect), new UIPropertyMetadata(0.6));
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Point), typeof(BandedSwirlEffect), new UIPropertyMetadata(new Point(0.5, 0.5)));
    }

    /// <summary>FilterData id 14.</summary>
    public class BloomEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(BloomEffect), 0);
        public static readonly DependencyProperty BloomIntensityProperty =
            DependencyProperty.Register("BloomIntensity", typeof(double), typeof(BloomEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty BaseIntensityProperty =
            DependencyProperty.Register("BaseIntensity", typeof(double), typeof(BloomEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty BloomSaturationProperty =
            DependencyProperty.Register("BloomSaturation", typeof(double), typeof(BloomEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty BaseSaturationProperty =
            DependencyProperty.Register("BaseSaturation", typeof(double), typeof(BloomEffect), new UIPropertyMetadata(1.0));
    }

    /// <summary>FilterData id 5.</summary>
    public class BrightExtractEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(BrightExtractEffect), 0);
        public static readonly DependencyProperty ThresholdProperty =
            DependencyProperty.Register("Threshold", typeof(double), typeof(BrightExtractEffect), new UIPropertyMetadata(0.0));
    }

    /// <summary>FilterData id 4.</summary>
    public class ChromaKeyEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(ChromaKeyEffect), 0);
        public static readonly DependencyProperty ThresholdProperty =
            DependencyProperty.Register("Threshold", typeof(double), typeof(ChromaKeyEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty SmoothingProperty =
            DependencyProperty.Register("Smoothing", typeof(double), typeof(ChromaKeyEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty KeyColorProperty =
            DependencyProperty.Register("KeyColor", typeof(double), typeof(ChromaKeyEffect), new UIPropertyMetadata(0.0));
    }

    /// <summary>FilterData id 1.</summary>
    public class ColorKeyAlphaEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(ColorKeyAlphaEffect), 0);
        public static readonly DependencyProperty ThresholdProperty =
            DependencyProperty.Register("Threshold", typeof(double), typeof(ColorKeyAlphaEffect), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty ReplaceMethodProperty =
            DependencyProperty.Register("ReplaceMethod", typeof(double), typeof(ColorKeyAlphaEffect), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty ReplacementColorProperty =
            DependencyProperty.Register("ReplacementColor", typeof(Color), typeof(ColorKeyAlphaEffect), new UIPropertyMetadata(Colors.White));
    }

    /// <summary>FilterData id 0.</summary>
    public class ColorToneEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(ColorToneEffect), 0);
        public static readonly DependencyProperty DesaturationProperty =
            DependencyProperty.Register("Desaturation", typeof(double), typeof(ColorToneEffect), new UIPropertyMetadata(0.5));
        public static readonly DependencyProperty TonedProperty =
            DependencyProperty.Register("Toned", typeof(double), typeof(ColorToneEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty LightColorProperty =
            DependencyProperty.Register("LightColor", typeof(Color), typeof(ColorToneEffect), new UIPropertyMetadata(Colors.White));
        public static readonly DependencyProperty DarkColorProperty =
            DependencyProperty.Register("DarkColor", typeof(Color), typeof(ColorToneEffect), new UIPropertyMetadata(Colors.Black));
        public static readonly DependencyProperty ToneMethodProperty =
            DependencyProperty.Register("ToneMethod", typeof(double), typeof(ColorToneEffect), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty MidToneColorProperty =
            DependencyProperty.Register("MidToneColor", typeof(Color), typeof(ColorToneEffect), new UIPropertyMetadata(Colors.Red));
    }

    /// <summary>FilterData id 2.</summary>
    public class ContrastAdjustEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(ContrastAdjustEffect), 0);
        public static readonly DependencyProperty BrightnessProperty =
            DependencyProperty.Register("Brightness", typeof(double), typeof(ContrastAdjustEffect), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty ContrastProperty =
            DependencyProperty.Register("Contrast", typeof(double), typeof(ContrastAdjustEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty MidLevelProperty =
            DependencyProperty.Register("MidLevel", typeof(double), typeof(ContrastAdjustEffect), new UIPropertyMetadata(0.5));
    }

    /// <summary>FilterData id 11.</summary>
    public class DirectionalBlurEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(DirectionalBlurEffect), 0);
        public static readonly DependencyProperty AngleProperty =
            DependencyProperty.Register("Angle", typeof(double), typeof(DirectionalBlurEffect), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty BlurAmountProperty =
            DependencyProperty.Register("BlurAmount", typeof(double), typeof(DirectionalBlurEffect), new UIPropertyMetadata(0.0));
    }

    /// <summary>FilterData id 10.</summary>
    public class EmbossedEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(EmbossedEffect), 0);
        public static readonly DependencyProperty AmountProperty =
            DependencyProperty.Register("Amount", typeof(double), typeof(EmbossedEffect), new UIPropertyMetadata(15.0));
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(double), typeof(EmbossedEffect), new UIPropertyMetadata(0.0001));
    }

    /// <summary>FilterData id 15.</summary>
    public class GloomEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(GloomEffect), 0);
        public static readonly DependencyProperty GloomIntensityProperty =
            DependencyProperty.Register("GloomIntensity", typeof(double), typeof(GloomEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty BaseIntensityProperty =
            DependencyProperty.Register("BaseIntensity", typeof(double), typeof(GloomEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty GloomSaturationProperty =
            DependencyProperty.Register("GloomSaturation", typeof(double), typeof(GloomEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty BaseSaturationProperty =
            DependencyProperty.Register("BaseSaturation", typeof(double), typeof(GloomEffect), new UIPropertyMetadata(1.0));
    }

    /// <summary>FilterData id 16.</summary>
    public class GrowablePoissonDiskEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(GrowablePoissonDiskEffect), 0);
        public static readonly DependencyProperty DiskRadiusProperty =
            DependencyProperty.Register("DiskRadius", typeof(double), typeof(GrowablePoissonDiskEffect), new UIPropertyMetadata(0.5));
        public static readonly DependencyProperty InputWidthProperty =
            DependencyProperty.Register("InputWidth", typeof(double), typeof(GrowablePoissonDiskEffect), new UIPropertyMetadata(25.0));
        public static readonly DependencyProperty InputHeightProperty =
            DependencyProperty.Register("InputHeight", typeof(double), typeof(GrowablePoissonDiskEffect), new UIPropertyMetadata(25.0));
    }

    /// <summary>FilterData id 6.</summary>
    public class InvertColorEffect : ShaderEffect
    {
        /// <summary>
        /// Like the published InvertColorEffect, this class has no settings, so its only field is
        /// the Input sampler.
        /// </summary>
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(InvertColorEffect), 0);
    }

    /// <summary>FilterData id 17.</summary>
    public class MagnifyEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(MagnifyEffect), 0);
        public static readonly DependencyProperty ShrinkFactorProperty =
            DependencyProperty.Register("ShrinkFactor", typeof(double), typeof(MagnifyEffect), new UIPropertyMetadata(0.5));
        public static readonly DependencyProperty RadiiProperty =
            DependencyProperty.Register("Radii", typeof(Point), typeof(MagnifyEffect), new UIPropertyMetadata(new Point(0.25, 0.25)));
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Point), typeof(MagnifyEffect), new UIPropertyMetadata(new Point(0.5, 0.5)));
    }

    /// <summary>FilterData id 9.</summary>
    public class MonochromeEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(MonochromeEffect), 0);
        public static readonly DependencyProperty FilterColorProperty =
            DependencyProperty.Register("FilterColor", typeof(Color), typeof(MonochromeEffect), new UIPropertyMetadata(Colors.Gray));
    }

    /// <summary>FilterData id 18.</summary>
    public class PinchEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(PinchEffect), 0);
        public static readonly DependencyProperty RadiusProperty =
            DependencyProperty.Register("Radius", typeof(double), typeof(PinchEffect), new UIPropertyMetadata(0.25));
        public static readonly DependencyProperty AmountProperty =
            DependencyProperty.Register("Amount", typeof(double), typeof(PinchEffect), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty CenterXProperty =
            DependencyProperty.Register("CenterX", typeof(double), typeof(PinchEffect), new UIPropertyMetadata(0.5));
        public static readonly DependencyProperty CenterYProperty =
            DependencyProperty.Register("CenterY", typeof(double), typeof(PinchEffect), new UIPropertyMetadata(0.5));
    }

    /// <summary>FilterData id 8.</summary>
    public class PixelateEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(PixelateEffect), 0);
        public static readonly DependencyProperty HorizontalPixelCountsProperty =
            DependencyProperty.Register("HorizontalPixelCounts", typeof(double), typeof(PixelateEffect), new UIPropertyMetadata(100.0));
        public static readonly DependencyProperty VerticalPixelCountsProperty =
            DependencyProperty.Register("VerticalPixelCounts", typeof(double), typeof(PixelateEffect), new UIPropertyMetadata(100.0));
    }

    /// <summary>FilterData id 22.</summary>
    public class RGBAEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(RGBAEffect), 0);
        public static readonly DependencyProperty RedProperty =
            DependencyProperty.Register("Red", typeof(double), typeof(RGBAEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty GreenProperty =
            DependencyProperty.Register("Green", typeof(double), typeof(RGBAEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty BlueProperty =
            DependencyProperty.Register("Blue", typeof(double), typeof(RGBAEffect), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty AlphaProperty =
            DependencyProperty.Register("Alpha", typeof(double), typeof(RGBAEffect), new UIPropertyMetadata(1.0));
    }

    /// <summary>FilterData id 12.</summary>
    public class RippleEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(RippleEffect), 0);
        public static readonly DependencyProperty AmplitudeProperty =
            DependencyProperty.Register("Amplitude", typeof(double), typeof(RippleEffect), new UIPropertyMetadata(0.1));
        public static readonly DependencyProperty FrequencyProperty =
            DependencyProperty.Register("Frequency", typeof(double), typeof(RippleEffect), new UIPropertyMetadata(50.0));
        public static readonly DependencyProperty PhaseProperty =
            DependencyProperty.Register("Phase", typeof(double), typeof(RippleEffect), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Point), typeof(RippleEffect), new UIPropertyMetadata(new Point(0.5, 0.5)));
    }

    /// <summary>FilterData id 3.</summary>
    public class SharpenEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(SharpenEffect), 0);
        public static readonly DependencyProperty AmountProperty =
            DependencyProperty.Register("Amount", typeof(double), typeof(SharpenEffect), new UIPropertyMetadata(15.0));
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(double), typeof(SharpenEffect), new UIPropertyMetadata(0.0001));
    }

    /// <summary>FilterData id 19.</summary>
    public class SmoothMagnifyEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(SmoothMagnifyEffect), 0);
        public static readonly DependencyProperty InnerRadiusProperty =
            DependencyProperty.Register("InnerRadius", typeof(double), typeof(SmoothMagnifyEffect), new UIPropertyMetadata(0.2));
        public static readonly DependencyProperty OuterRadiusProperty =
            DependencyProperty.Register("OuterRadius", typeof(double), typeof(SmoothMagnifyEffect), new UIPropertyMetadata(0.27));
        public static readonly DependencyProperty MagnificationProperty =
            DependencyProperty.Register("Magnification", typeof(double), typeof(SmoothMagnifyEffect), new UIPropertyMetadata(2.0));
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Point), typeof(SmoothMagnifyEffect), new UIPropertyMetadata(new Point(0.5, 0.5)));
    }

    /// <summary>FilterData id 20.</summary>
    public class SwirlEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(SwirlEffect), 0);
        public static readonly DependencyProperty SpiralStrengthProperty =
            DependencyProperty.Register("SpiralStrength", typeof(double), typeof(SwirlEffect), new UIPropertyMetadata(21.0));
        public static readonly DependencyProperty AngleFrequencyProperty =
            DependencyProperty.Register("AngleFrequency", typeof(Point), typeof(SwirlEffect), new UIPropertyMetadata(new Point(1.0, 1.0)));
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Point), typeof(SwirlEffect), new UIPropertyMetadata(new Point(0.5, 0.5)));
    }

    /// <summary>FilterData id 7.</summary>
    public class ToonShaderEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(ToonShaderEffect), 0);
        public static readonly DependencyProperty EdgeThresholdProperty =
            DependencyProperty.Register("EdgeThreshold", typeof(double), typeof(ToonShaderEffect), new UIPropertyMetadata(0.15));
        public static readonly DependencyProperty LevelsProperty =
            DependencyProperty.Register("Levels", typeof(double), typeof(ToonShaderEffect), new UIPropertyMetadata(3.5));
    }

    /// <summary>FilterData id 13.</summary>
    public class ZoomBlurEffect : ShaderEffect
    {
        public static readonly DependencyProperty InputProperty =
            ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(ZoomBlurEffect), 0);
        public static readonly DependencyProperty BlurAmountProperty =
            DependencyProperty.Register("BlurAmount", typeof(double), typeof(ZoomBlurEffect), new UIPropertyMetadata(0.5));
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Point), typeof(ZoomBlurEffect), new UIPropertyMetadata(new Point(0.5, 0.5)));
    }
}
