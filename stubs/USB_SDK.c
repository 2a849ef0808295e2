/*
 * Stand-in for the camera card's driver USB_SDK.Dll, which this machine does not have.
 * It is a plain device stand-in: it keeps each setting MitaVel sends and answers it back,
 * moves pan and tilt by the offsets given, and measures a simulated subject's eye distance.
 * There is no picture. Each call is written on one line to standard error, or appended to the
 * file that USB_SDK_LOG names.
 * Build: gcc -shared -fPIC -o USB_SDK.Dll USB_SDK.c
 * USB_SDK_EYE_DISTANCE: the subject's eye distance in pixels at zoom 0 (default 50; 0 = nobody).
 * USB_SDK_EYE_PIXELS_PER_STEP: what each zoom step adds to it (default 4).
 * USB_SDK_NO_CARD: when set, VC_InitSystem fails, as with no card attached.
 */
#include <stdio.h>
#include <stdlib.h>

/* Form1.structReturnValues, in its field order. */
typedef struct {
    int LiveRed, LiveBlue, LiveColor, FlashRed, FlashBlue, FlashColor, FlashIris;
    int Sharpness, FGSharpness, AutoWhite, RedPaint, BluePaint;
    int CropStartX, CropStartY, CaptureCropHeight, FlashCorrection, ZoomArray;
    int LiveIrisLevel, RedColorCorrect, BlueColorCorrect;
} ReturnValues;

/* Form1.structFaceFinder, in its field order. */
typedef struct {
    float FacePositionX, FacePositionY, EyeDistance;
    int Glasses, EyesOpen, MouthClosed;
    float FaceWidth, FaceHeight;
    int ImageWidth, ImageHeight;
    float FaceConfidence, Eye1Confidence, Eye2Confidence;
    int FaceFound, AutoCenter, OffsetX, OffsetY;
    const char *FileName;
    int SampleFromStream;
} FaceFinder;

static ReturnValues card = { .LiveColor = 72, .FlashColor = 72, .FlashIris = 8, .LiveIrisLevel = 8 };
static int initialised, video, cropWidth, pan, tilt;

/* Each setting: the message that sets it, the message that answers it, where it is kept. */
static const struct { int set, ret; const char *setName, *retName; int *value; } settings[] = {
    { 110, 31, "VC_SetRedLive", "VC_ReturnLiveRed", &card.LiveRed },
    { 111, 32, "VC_SetBlueLive", "VC_ReturnLiveBlue", &card.LiveBlue },
    { 112, 33, "VC_SetColorLive", "VC_ReturnLiveColor", &card.LiveColor },
    { 113, 34, "VC_SetRedFlash", "VC_ReturnFlashRed", &card.FlashRed },
    { 114, 35, "VC_SetBlueFlash", "VC_ReturnFlashBlue", &card.FlashBlue },
    { 115, 36, "VC_SetColorFlash", "VC_ReturnFlashColor", &card.FlashColor },
    { 5, 39, "VC_SetFlashIrisLevel", "VC_ReturnFlashIris", &card.FlashIris },
    { 132, 133, "VC_SetLiveBrightness", "VC_ReturnLiveBrightness", &card.LiveIrisLevel },
    { 119, 157, "VC_SetFlashColorCorrectionType", "VC_ReturnFlashColorCorrectionType", &card.FlashCorrection },
    { 230, 158, "VC_ZoomArray", "VC_ReturnZoomArray", &card.ZoomArray },
    /* -1: set by its own case in control(). */
    { -1, 134, "VC_AutoWhite", "VC_ReturnAutoWhite", &card.AutoWhite },
    { -1, 152, "VC_SetCropParameters", "VC_ReturnCroppingWidth", &cropWidth },
    { -1, 153, "VC_SetCropParameters", "VC_ReturnCroppingHeight", &card.CaptureCropHeight },
    { -1, 301, "VC_SetPTZPosition", "VC_ReadPanPosition", &pan },
    { -1, 302, "VC_SetPTZPosition", "VC_ReadTiltPosition", &tilt },
};

static FILE *log_file(void)
{
    static FILE *log;
    if (!log && getenv("USB_SDK_LOG") && (log = fopen(getenv("USB_SDK_LOG"), "a")))
        setvbuf(log, NULL, _IONBF, 0);
    return log ? log : stderr;
}

static const char *control(int Msg, int Param1, int Param2, int Param3, int Param4, int *answer)
{
    *answer = 0;
    switch (Msg) {
    case 0: initialised = !getenv("USB_SDK_NO_CARD"); *answer = initialised; return "VC_InitSystem";
    case 600: *answer = initialised; return "VC_VerifySystemInitialized";
    case 20: initialised = 0; video = 0; return "VC_CloseCard";
    case 1: video = 1; return "VC_DisplayVideo";
    case 3: video = 0; return "VC_NoVideoDisplay";
    case 21: return "VC_MessageDrainHnd";
    case 118: card.AutoWhite++; return "VC_AutoWhite";
    case 156:
        card.CropStartX = Param1; card.CropStartY = Param2;
        cropWidth = Param3; card.CaptureCropHeight = Param4;
        return "VC_SetCropParameters";
    case 304: pan += Param1; tilt += Param2; return "VC_SetPTZPosition";
    }
    for (size_t i = 0; i < sizeof settings / sizeof settings[0]; i++) {
        if (Msg == settings[i].set) { *settings[i].value = Param1; return settings[i].setName; }
        if (Msg == settings[i].ret) { *answer = *settings[i].value; return settings[i].retName; }
    }
    return "unknown message";
}

int MelneFen_Control(int Msg, int Param1, int Param2, int Param3, int Param4)
{
    int answer;
    const char *name = control(Msg, Param1, Param2, Param3, Param4, &answer);
    fprintf(log_file(), "USB_SDK: %s(%d: %d, %d, %d, %d) = %d%s\n", name, Msg, Param1, Param2, Param3, Param4,
            answer, video ? " [live video]" : "");
    return answer;
}

int MelneFen_ReadReturnParameters(ReturnValues *ReturnValues)
{
    *ReturnValues = card;
    fprintf(log_file(), "USB_SDK: MelneFen_ReadReturnParameters = live %d/%d/%d, flash %d/%d/%d iris %d, zoom %d\n",
            card.LiveRed, card.LiveBlue, card.LiveColor, card.FlashRed, card.FlashBlue, card.FlashColor,
            card.FlashIris, card.ZoomArray);
    return 0;
}

void MelneFen_FaceFinder(FaceFinder *FaceParameters)
{
    const char *atZoom0 = getenv("USB_SDK_EYE_DISTANCE");
    const char *perStep = getenv("USB_SDK_EYE_PIXELS_PER_STEP");
    int eyeDistance = atZoom0 ? atoi(atZoom0) : 50;
    FaceParameters->FaceFound = eyeDistance > 0;
    if (FaceParameters->FaceFound)
        FaceParameters->EyeDistance = (float)(eyeDistance + (perStep ? atoi(perStep) : 4) * card.ZoomArray);
    fprintf(log_file(), "USB_SDK: MelneFen_FaceFinder(%s, AutoCenter %d, SampleFromStream %d) = FaceFound %d, EyeDistance %g\n",
            FaceParameters->FileName ? FaceParameters->FileName : "", FaceParameters->AutoCenter,
            FaceParameters->SampleFromStream, FaceParameters->FaceFound, FaceParameters->EyeDistance);
}
