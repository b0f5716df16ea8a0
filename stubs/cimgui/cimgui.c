/*
 * Plain stand-in for native cimgui (the C API of Dear ImGui, 1.91 docking series), which no
 * registry serves for Linux. It is not Dear ImGui: it exports every entry point that the
 * binding's ImGui.__Internal imports, with cimgui's C signatures, so that the binding loads and
 * runs. What needs no ImGui context is done for real, in its plainest form: the clipboard, the
 * allocator hooks, ImRect, ImBitArray and ImBitVector, ImGuiStorage and ImGuiStoragePair,
 * ImGuiTextBuffer, ImGuiTextRange, ImGuiTextFilter (except Draw), ImColor, GET_FLT_MAX/MIN,
 * ImVector_ImWchar, ImGuiListClipperRange_FromIndices/FromPositions and the font atlas helpers
 * ImFontAtlasBuildMultiplyCalcLookupTable and ImFontAtlasBuildMultiplyRectAlpha8. A native
 * constructor returns a zeroed block of its struct's size, ImDrawListSharedData's with its unit
 * circle table, and X_destroy frees it. Everything else (windows, items, IO, docking, tables,
 * fonts, backends, ...) needs a live context, a renderer or an OS window: it does nothing and
 * returns its empty value.
 */
#include <ctype.h>
#include <float.h>
#include <math.h>
#include <stdarg.h>
#include <stdbool.h>
#include <stddef.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define API __attribute__((visibility("default")))

typedef unsigned int ImGuiID;
typedef unsigned int ImU32;
typedef unsigned short ImWchar16;
typedef ImWchar16 ImWchar;
typedef long long ImGuiSelectionUserData;
typedef void* (*ImGuiMemAllocFunc)(size_t sz, void* user_data);
typedef void (*ImGuiMemFreeFunc)(void* ptr, void* user_data);
typedef void (*PFN_vkVoidFunction)(void);

typedef struct ImDrawData ImDrawData;
typedef struct ImDrawDataBuilder ImDrawDataBuilder;
typedef struct ImDrawList ImDrawList;
typedef struct ImDrawListSharedData ImDrawListSharedData;
typedef struct ImFont ImFont;
typedef struct ImFontAtlas ImFontAtlas;
typedef struct ImFontBuilderIO ImFontBuilderIO;
typedef struct ImFontConfig ImFontConfig;
typedef struct ImGuiBoxSelectState ImGuiBoxSelectState;
typedef struct ImGuiComboPreviewData ImGuiComboPreviewData;
typedef struct ImGuiContext ImGuiContext;
typedef struct ImGuiDataVarInfo ImGuiDataVarInfo;
typedef struct ImGuiDockNode ImGuiDockNode;
typedef struct ImGuiErrorRecoveryState ImGuiErrorRecoveryState;
typedef struct ImGuiIO ImGuiIO;
typedef struct ImGuiInputEvent ImGuiInputEvent;
typedef struct ImGuiInputTextCallbackData ImGuiInputTextCallbackData;
typedef struct ImGuiInputTextDeactivatedState ImGuiInputTextDeactivatedState;
typedef struct ImGuiInputTextState ImGuiInputTextState;
typedef struct ImGuiKeyData ImGuiKeyData;
typedef struct ImGuiKeyOwnerData ImGuiKeyOwnerData;
typedef struct ImGuiKeyRoutingData ImGuiKeyRoutingData;
typedef struct ImGuiKeyRoutingTable ImGuiKeyRoutingTable;
typedef struct ImGuiLastItemData ImGuiLastItemData;
typedef struct ImGuiListClipper ImGuiListClipper;
typedef struct ImGuiListClipperData ImGuiListClipperData;
typedef struct ImGuiLocEntry ImGuiLocEntry;
typedef struct ImGuiMenuColumns ImGuiMenuColumns;
typedef struct ImGuiMultiSelectIO ImGuiMultiSelectIO;
typedef struct ImGuiMultiSelectState ImGuiMultiSelectState;
typedef struct ImGuiMultiSelectTempData ImGuiMultiSelectTempData;
typedef struct ImGuiNavItemData ImGuiNavItemData;
typedef struct ImGuiNextItemData ImGuiNextItemData;
typedef struct ImGuiNextWindowData ImGuiNextWindowData;
typedef struct ImGuiOldColumnData ImGuiOldColumnData;
typedef struct ImGuiOldColumns ImGuiOldColumns;
typedef struct ImGuiOnceUponAFrame ImGuiOnceUponAFrame;
typedef struct ImGuiPayload ImGuiPayload;
typedef struct ImGuiPlatformIO ImGuiPlatformIO;
typedef struct ImGuiPlatformMonitor ImGuiPlatformMonitor;
typedef struct ImGuiPopupData ImGuiPopupData;
typedef struct ImGuiPtrOrIndex ImGuiPtrOrIndex;
typedef struct ImGuiSelectionBasicStorage ImGuiSelectionBasicStorage;
typedef struct ImGuiSettingsHandler ImGuiSettingsHandler;
typedef struct ImGuiShrinkWidthItem ImGuiShrinkWidthItem;
typedef struct ImGuiStyle ImGuiStyle;
typedef struct ImGuiStyleMod ImGuiStyleMod;
typedef struct ImGuiStyleVarInfo ImGuiStyleVarInfo;
typedef struct ImGuiTabBar ImGuiTabBar;
typedef struct ImGuiTabItem ImGuiTabItem;
typedef struct ImGuiTable ImGuiTable;
typedef struct ImGuiTableColumn ImGuiTableColumn;
typedef struct ImGuiTableColumnSortSpecs ImGuiTableColumnSortSpecs;
typedef struct ImGuiTableHeaderData ImGuiTableHeaderData;
typedef struct ImGuiTableInstanceData ImGuiTableInstanceData;
typedef struct ImGuiTableSettings ImGuiTableSettings;
typedef struct ImGuiTableSortSpecs ImGuiTableSortSpecs;
typedef struct ImGuiTableTempData ImGuiTableTempData;
typedef struct ImGuiTextIndex ImGuiTextIndex;
typedef struct ImGuiTreeNodeStackData ImGuiTreeNodeStackData;
typedef struct ImGuiTypingSelectRequest ImGuiTypingSelectRequest;
typedef struct ImGuiTypingSelectState ImGuiTypingSelectState;
typedef struct ImGuiViewport ImGuiViewport;
typedef struct ImGuiViewportP ImGuiViewportP;
typedef struct ImGuiWindow ImGuiWindow;
typedef struct ImGuiWindowClass ImGuiWindowClass;
typedef struct ImGuiWindowSettings ImGuiWindowSettings;
typedef struct ImGui_ImplVulkanH_Window ImGui_ImplVulkanH_Window;
typedef struct ImGui_ImplVulkan_InitInfo ImGui_ImplVulkan_InitInfo;
typedef struct ImVector_ImGuiID ImVector_ImGuiID;
typedef struct ImVector_ImGuiWindowPtr ImVector_ImGuiWindowPtr;
typedef struct ImVector_const_charPtr ImVector_const_charPtr;
typedef struct VkAllocationCallbacks VkAllocationCallbacks;
typedef int ImGuiAxis;
typedef int ImGuiChildFlags;
typedef int ImGuiCol;
typedef int ImGuiComboFlags;
typedef int ImGuiCond;
typedef int ImGuiDir;
typedef int ImGuiDockNodeFlags;
typedef int ImGuiHoveredFlags;
typedef int ImGuiInputFlags;
typedef int ImGuiItemFlags;
typedef int ImGuiItemStatusFlags;
typedef int ImGuiKey;
typedef int ImGuiKeyChord;
typedef int ImGuiLocKey;
typedef int ImGuiLogFlags;
typedef int ImGuiMouseButton;
typedef int ImGuiMouseCursor;
typedef int ImGuiMouseSource;
typedef int ImGuiMultiSelectFlags;
typedef int ImGuiNavLayer;
typedef int ImGuiNavMoveFlags;
typedef int ImGuiOldColumnFlags;
typedef int ImGuiPopupFlags;
typedef int ImGuiScrollFlags;
typedef int ImGuiSortDirection;
typedef int ImGuiStyleVar;
typedef int ImGuiTabBarFlags;
typedef int ImGuiTabItemFlags;
typedef int ImGuiTableFlags;
typedef int ImGuiTooltipFlags;
typedef int ImGuiTypingSelectFlags;
typedef int ImGuiWindowFlags;
typedef int VkImageLayout;
typedef int VkPresentModeKHR;
typedef struct VkCommandBuffer_T* VkCommandBuffer;
typedef struct VkDescriptorSet_T* VkDescriptorSet;
typedef struct VkDevice_T* VkDevice;
typedef struct VkImageView_T* VkImageView;
typedef struct VkInstance_T* VkInstance;
typedef struct VkPhysicalDevice_T* VkPhysicalDevice;
typedef struct VkPipeline_T* VkPipeline;
typedef struct VkSampler_T* VkSampler;

typedef struct ImVec2 { float x, y; } ImVec2;
typedef struct ImVec4 { float x, y, z, w; } ImVec4;
typedef struct ImRect { ImVec2 Min, Max; } ImRect;
typedef struct ImColor { ImVec4 Value; } ImColor;
typedef struct ImVector_char { int Size, Capacity; char* Data; } ImVector_char;
typedef struct ImVector_ImWchar { int Size, Capacity; ImWchar* Data; } ImVector_ImWchar;
typedef struct ImVector_ImU32 { int Size, Capacity; ImU32* Data; } ImVector_ImU32;
typedef struct ImBitVector { ImVector_ImU32 Storage; } ImBitVector;
typedef struct ImGuiStoragePair { ImGuiID key; union { int val_i; float val_f; void* val_p; }; } ImGuiStoragePair;
typedef struct ImVector_ImGuiStoragePair { int Size, Capacity; ImGuiStoragePair* Data; } ImVector_ImGuiStoragePair;
typedef struct ImGuiStorage { ImVector_ImGuiStoragePair Data; } ImGuiStorage;
typedef struct ImGuiTextBuffer { ImVector_char Buf; } ImGuiTextBuffer;
typedef struct ImGuiTextRange { const char* b; const char* e; } ImGuiTextRange;
typedef struct ImVector_ImGuiTextRange { int Size, Capacity; ImGuiTextRange* Data; } ImVector_ImGuiTextRange;
typedef struct ImGuiTextFilter { char InputBuf[256]; ImVector_ImGuiTextRange Filters; int CountGrep; } ImGuiTextFilter;
typedef struct ImGuiListClipperRange { int Min, Max; bool PosToIndexConvert; signed char PosToIndexOffsetMin, PosToIndexOffsetMax; } ImGuiListClipperRange;

/* Grows a vector's buffer (Size, Capacity, Data laid out as ImVector) to hold at least need items. */
static void reserve(void* vector, int need, size_t item)
{
    struct { int Size, Capacity; void* Data; }* v = vector;
    if (need <= v->Capacity)
        return;
    int capacity = v->Capacity ? v->Capacity * 2 : 8;
    if (capacity < need)
        capacity = need;
    v->Data = realloc(v->Data, (size_t) capacity * item);
    v->Capacity = capacity;
}

static void release(void* vector)
{
    struct { int Size, Capacity; void* Data; }* v = vector;
    free(v->Data);
    memset(v, 0, sizeof(*v));
}

/* Clipboard: a copy kept here. */
static char* clipboard;

API void igSetClipboardText(const char* text)
{
    free(clipboard);
    clipboard = text ? strdup(text) : NULL;
}

API const char* igGetClipboardText(void) { return clipboard; }

/* Allocator hooks: malloc and free while none is set. */
static ImGuiMemAllocFunc alloc_func;
static ImGuiMemFreeFunc free_func;
static void* alloc_user_data;

API void igSetAllocatorFunctions(ImGuiMemAllocFunc alloc, ImGuiMemFreeFunc free_, void* user_data)
{
    alloc_func = alloc;
    free_func = free_;
    alloc_user_data = user_data;
}

API void igGetAllocatorFunctions(ImGuiMemAllocFunc* p_alloc_func, ImGuiMemFreeFunc* p_free_func, void** p_user_data)
{
    if (p_alloc_func) *p_alloc_func = alloc_func;
    if (p_free_func) *p_free_func = free_func;
    if (p_user_data) *p_user_data = alloc_user_data;
}

API void* igMemAlloc(size_t size) { return alloc_func ? alloc_func(size, alloc_user_data) : malloc(size); }

API void igMemFree(void* ptr)
{
    if (free_func)
        free_func(ptr, alloc_user_data);
    else
        free(ptr);
}

API float igGET_FLT_MAX(void) { return FLT_MAX; }
API float igGET_FLT_MIN(void) { return FLT_MIN; }

/* ImRect */
API void ImRect_Add_Rect(ImRect* self, const ImRect r)
{
    self->Min.x = fminf(self->Min.x, r.Min.x); self->Min.y = fminf(self->Min.y, r.Min.y);
    self->Max.x = fmaxf(self->Max.x, r.Max.x); self->Max.y = fmaxf(self->Max.y, r.Max.y);
}
API void ImRect_Add_Vec2(ImRect* self, const ImVec2 p)
{
    self->Min.x = fminf(self->Min.x, p.x); self->Min.y = fminf(self->Min.y, p.y);
    self->Max.x = fmaxf(self->Max.x, p.x); self->Max.y = fmaxf(self->Max.y, p.y);
}
API void ImRect_ClipWith(ImRect* self, const ImRect r)
{
    self->Min.x = fmaxf(self->Min.x, r.Min.x); self->Min.y = fmaxf(self->Min.y, r.Min.y);
    self->Max.x = fminf(self->Max.x, r.Max.x); self->Max.y = fminf(self->Max.y, r.Max.y);
}
static float clamp(float v, float lo, float hi) { return v < lo ? lo : v > hi ? hi : v; }
API void ImRect_ClipWithFull(ImRect* self, const ImRect r)
{
    self->Min.x = clamp(self->Min.x, r.Min.x, r.Max.x); self->Min.y = clamp(self->Min.y, r.Min.y, r.Max.y);
    self->Max.x = clamp(self->Max.x, r.Min.x, r.Max.x); self->Max.y = clamp(self->Max.y, r.Min.y, r.Max.y);
}
API bool ImRect_ContainsWithPad(ImRect* self, const ImVec2 p, const ImVec2 pad)
{
    return p.x >= self->Min.x - pad.x && p.y >= self->Min.y - pad.y && p.x < self->Max.x + pad.x && p.y < self->Max.y + pad.y;
}
API bool ImRect_Contains_Rect(ImRect* self, const ImRect r)
{
    return r.Min.x >= self->Min.x && r.Min.y >= self->Min.y && r.Max.x <= self->Max.x && r.Max.y <= self->Max.y;
}
API bool ImRect_Contains_Vec2(ImRect* self, const ImVec2 p)
{
    return p.x >= self->Min.x && p.y >= self->Min.y && p.x < self->Max.x && p.y < self->Max.y;
}
API void ImRect_Expand_Float(ImRect* self, const float amount)
{
    self->Min.x -= amount; self->Min.y -= amount; self->Max.x += amount; self->Max.y += amount;
}
API void ImRect_Expand_Vec2(ImRect* self, const ImVec2 amount)
{
    self->Min.x -= amount.x; self->Min.y -= amount.y; self->Max.x += amount.x; self->Max.y += amount.y;
}
API void ImRect_Floor(ImRect* self)
{
    self->Min.x = floorf(self->Min.x); self->Min.y = floorf(self->Min.y);
    self->Max.x = floorf(self->Max.x); self->Max.y = floorf(self->Max.y);
}
API void ImRect_GetBR(ImVec2* pOut, ImRect* self) { *pOut = self->Max; }
API bool ImRect_IsInverted(ImRect* self) { return self->Min.x > self->Max.x || self->Min.y > self->Max.y; }
API bool ImRect_Overlaps(ImRect* self, const ImRect r)
{
    return r.Min.y < self->Max.y && r.Max.y > self->Min.y && r.Min.x < self->Max.x && r.Max.x > self->Min.x;
}
API void ImRect_ToVec4(ImVec4* pOut, ImRect* self)
{
    pOut->x = self->Min.x; pOut->y = self->Min.y; pOut->z = self->Max.x; pOut->w = self->Max.y;
}
API void ImRect_Translate(ImRect* self, const ImVec2 d)
{
    self->Min.x += d.x; self->Min.y += d.y; self->Max.x += d.x; self->Max.y += d.y;
}
API void ImRect_TranslateX(ImRect* self, float dx) { self->Min.x += dx; self->Max.x += dx; }
API void ImRect_TranslateY(ImRect* self, float dy) { self->Min.y += dy; self->Max.y += dy; }

/* ImBitArray: bit n lives in word n / 32. */
API size_t igImBitArrayGetStorageSizeInBytes(int bitcount) { return (size_t) ((bitcount + 31) >> 5) * 4; }
API void igImBitArrayClearAllBits(ImU32* arr, int bitcount) { memset(arr, 0, igImBitArrayGetStorageSizeInBytes(bitcount)); }
API bool igImBitArrayTestBit(const ImU32* arr, int n) { return (arr[n >> 5] & (1u << (n & 31))) != 0; }
API void igImBitArrayClearBit(ImU32* arr, int n) { arr[n >> 5] &= ~(1u << (n & 31)); }
API void igImBitArraySetBit(ImU32* arr, int n) { arr[n >> 5] |= 1u << (n & 31); }
API void igImBitArraySetBitRange(ImU32* arr, int n, int n2)
{
    for (; n < n2; n++)
        igImBitArraySetBit(arr, n);
}

API void ImBitVector_Create(ImBitVector* self, int sz)
{
    int words = (sz + 31) >> 5;
    reserve(&self->Storage, words, sizeof(ImU32));
    self->Storage.Size = words;
    memset(self->Storage.Data, 0, (size_t) words * sizeof(ImU32));
}
API void ImBitVector_Clear(ImBitVector* self) { release(&self->Storage); }
API bool ImBitVector_TestBit(ImBitVector* self, int n) { return igImBitArrayTestBit(self->Storage.Data, n); }
API void ImBitVector_SetBit(ImBitVector* self, int n) { igImBitArraySetBit(self->Storage.Data, n); }
API void ImBitVector_ClearBit(ImBitVector* self, int n) { igImBitArrayClearBit(self->Storage.Data, n); }

/* ImGuiStorage: pairs kept sorted by key. */
static ImGuiStoragePair* lower_bound(ImGuiStorage* self, ImGuiID key)
{
    ImGuiStoragePair* first = self->Data.Data;
    int count = self->Data.Size;
    while (count > 0) {
        int half = count / 2;
        if (first[half].key < key) {
            first += half + 1;
            count -= half + 1;
        } else {
            count = half;
        }
    }
    return first;
}

static ImGuiStoragePair* find(ImGuiStorage* self, ImGuiID key)
{
    ImGuiStoragePair* it = lower_bound(self, key);
    return it != self->Data.Data + self->Data.Size && it->key == key ? it : NULL;
}

static ImGuiStoragePair* find_or_add(ImGuiStorage* self, ImGuiID key, ImGuiStoragePair value)
{
    ImGuiStoragePair* it = lower_bound(self, key);
    int at = (int) (it - self->Data.Data);
    if (at < self->Data.Size && it->key == key)
        return it;
    reserve(&self->Data, self->Data.Size + 1, sizeof(ImGuiStoragePair));
    memmove(self->Data.Data + at + 1, self->Data.Data + at, (size_t) (self->Data.Size - at) * sizeof(ImGuiStoragePair));
    self->Data.Size++;
    value.key = key;
    self->Data.Data[at] = value;
    return self->Data.Data + at;
}

static ImGuiStoragePair int_pair(int v) { ImGuiStoragePair p = {0}; p.val_i = v; return p; }
static ImGuiStoragePair float_pair(float v) { ImGuiStoragePair p = {0}; p.val_f = v; return p; }
static ImGuiStoragePair ptr_pair(void* v) { ImGuiStoragePair p = {0}; p.val_p = v; return p; }

API void ImGuiStorage_Clear(ImGuiStorage* self) { release(&self->Data); }
API int ImGuiStorage_GetInt(ImGuiStorage* self, ImGuiID key, int default_val)
{
    ImGuiStoragePair* it = find(self, key);
    return it ? it->val_i : default_val;
}
API bool ImGuiStorage_GetBool(ImGuiStorage* self, ImGuiID key, bool default_val) { return ImGuiStorage_GetInt(self, key, default_val) != 0; }
API float ImGuiStorage_GetFloat(ImGuiStorage* self, ImGuiID key, float default_val)
{
    ImGuiStoragePair* it = find(self, key);
    return it ? it->val_f : default_val;
}
API void* ImGuiStorage_GetVoidPtr(ImGuiStorage* self, ImGuiID key)
{
    ImGuiStoragePair* it = find(self, key);
    return it ? it->val_p : NULL;
}
API int* ImGuiStorage_GetIntRef(ImGuiStorage* self, ImGuiID key, int default_val) { return &find_or_add(self, key, int_pair(default_val))->val_i; }
API bool* ImGuiStorage_GetBoolRef(ImGuiStorage* self, ImGuiID key, bool default_val) { return (bool*) ImGuiStorage_GetIntRef(self, key, default_val ? 1 : 0); }
API float* ImGuiStorage_GetFloatRef(ImGuiStorage* self, ImGuiID key, float default_val) { return &find_or_add(self, key, float_pair(default_val))->val_f; }
API void** ImGuiStorage_GetVoidPtrRef(ImGuiStorage* self, ImGuiID key, void* default_val) { return &find_or_add(self, key, ptr_pair(default_val))->val_p; }
API void ImGuiStorage_SetInt(ImGuiStorage* self, ImGuiID key, int val) { find_or_add(self, key, int_pair(val))->val_i = val; }
API void ImGuiStorage_SetBool(ImGuiStorage* self, ImGuiID key, bool val) { ImGuiStorage_SetInt(self, key, val ? 1 : 0); }
API void ImGuiStorage_SetFloat(ImGuiStorage* self, ImGuiID key, float val) { find_or_add(self, key, float_pair(val))->val_f = val; }
API void ImGuiStorage_SetVoidPtr(ImGuiStorage* self, ImGuiID key, void* val) { find_or_add(self, key, ptr_pair(val))->val_p = val; }
API void ImGuiStorage_SetAllInt(ImGuiStorage* self, int val)
{
    for (int i = 0; i < self->Data.Size; i++)
        self->Data.Data[i].val_i = val;
}
static int by_key(const void* a, const void* b)
{
    ImGuiID ka = ((const ImGuiStoragePair*) a)->key, kb = ((const ImGuiStoragePair*) b)->key;
    return ka < kb ? -1 : ka > kb;
}
API void ImGuiStorage_BuildSortByKey(ImGuiStorage* self)
{
    if (self->Data.Size)
        qsort(self->Data.Data, (size_t) self->Data.Size, sizeof(ImGuiStoragePair), by_key);
}

static ImGuiStoragePair* new_pair(ImGuiID key, ImGuiStoragePair value)
{
    ImGuiStoragePair* pair = malloc(sizeof(ImGuiStoragePair));
    *pair = value;
    pair->key = key;
    return pair;
}
API ImGuiStoragePair* ImGuiStoragePair_ImGuiStoragePair_Int(ImGuiID _key, int _val) { return new_pair(_key, int_pair(_val)); }
API ImGuiStoragePair* ImGuiStoragePair_ImGuiStoragePair_Float(ImGuiID _key, float _val) { return new_pair(_key, float_pair(_val)); }
API ImGuiStoragePair* ImGuiStoragePair_ImGuiStoragePair_Ptr(ImGuiID _key, void* _val) { return new_pair(_key, ptr_pair(_val)); }
API void ImGuiStoragePair_destroy(ImGuiStoragePair* self) { free(self); }

/* ImGuiTextBuffer: the text and its NUL in Buf. */
API ImGuiTextBuffer* ImGuiTextBuffer_ImGuiTextBuffer(void) { return calloc(1, sizeof(ImGuiTextBuffer)); }
API void ImGuiTextBuffer_destroy(ImGuiTextBuffer* self) { release(&self->Buf); free(self); }
API int ImGuiTextBuffer_size(ImGuiTextBuffer* self) { return self->Buf.Size ? self->Buf.Size - 1 : 0; }
API bool ImGuiTextBuffer_empty(ImGuiTextBuffer* self) { return ImGuiTextBuffer_size(self) == 0; }
API const char* ImGuiTextBuffer_c_str(ImGuiTextBuffer* self) { return self->Buf.Data ? self->Buf.Data : ""; }
API const char* ImGuiTextBuffer_begin(ImGuiTextBuffer* self) { return ImGuiTextBuffer_c_str(self); }
API const char* ImGuiTextBuffer_end(ImGuiTextBuffer* self) { return ImGuiTextBuffer_c_str(self) + ImGuiTextBuffer_size(self); }
API void ImGuiTextBuffer_clear(ImGuiTextBuffer* self) { release(&self->Buf); }
API void ImGuiTextBuffer_reserve(ImGuiTextBuffer* self, int capacity) { reserve(&self->Buf, capacity, 1); }
API void ImGuiTextBuffer_append(ImGuiTextBuffer* self, const char* str, const char* str_end)
{
    int length = str_end ? (int) (str_end - str) : (int) strlen(str);
    int size = ImGuiTextBuffer_size(self);
    reserve(&self->Buf, size + length + 1, 1);
    memcpy(self->Buf.Data + size, str, (size_t) length);
    self->Buf.Data[size + length] = 0;
    self->Buf.Size = size + length + 1;
}

/* ImGuiTextRange */
API ImGuiTextRange* ImGuiTextRange_ImGuiTextRange_Nil(void) { return calloc(1, sizeof(ImGuiTextRange)); }
API ImGuiTextRange* ImGuiTextRange_ImGuiTextRange_Str(const char* _b, const char* _e)
{
    ImGuiTextRange* range = malloc(sizeof(ImGuiTextRange));
    range->b = _b;
    range->e = _e;
    return range;
}
API void ImGuiTextRange_destroy(ImGuiTextRange* self) { free(self); }
API bool ImGuiTextRange_empty(ImGuiTextRange* self) { return self->b == self->e; }
API void ImGuiTextRange_split(ImGuiTextRange* self, char separator, ImVector_ImGuiTextRange* out)
{
    out->Size = 0;
    const char* start = self->b;
    for (const char* p = self->b; p <= self->e; p++) {
        if (p == self->e || *p == separator) {
            reserve(out, out->Size + 1, sizeof(ImGuiTextRange));
            out->Data[out->Size].b = start;
            out->Data[out->Size].e = p;
            out->Size++;
            start = p + 1;
        }
    }
}

/* ImGuiTextFilter: comma-separated terms, a leading '-' excludes, case-insensitive. */
static bool contains_nocase(const char* text, const char* text_end, const char* term, const char* term_end)
{
    size_t length = (size_t) (term_end - term);
    for (; text + length <= text_end; text++) {
        size_t i = 0;
        while (i < length && tolower((unsigned char) text[i]) == tolower((unsigned char) term[i]))
            i++;
        if (i == length)
            return true;
    }
    return false;
}

API void ImGuiTextFilter_Build(ImGuiTextFilter* self)
{
    ImGuiTextRange whole = { self->InputBuf, self->InputBuf + strlen(self->InputBuf) };
    ImGuiTextRange_split(&whole, ',', &self->Filters);
    int kept = 0;
    self->CountGrep = 0;
    for (int i = 0; i < self->Filters.Size; i++) {
        ImGuiTextRange term = self->Filters.Data[i];
        while (term.b < term.e && (*term.b == ' ' || *term.b == '\t'))
            term.b++;
        while (term.e > term.b && (term.e[-1] == ' ' || term.e[-1] == '\t'))
            term.e--;
        if (term.b == term.e)
            continue;
        if (*term.b != '-')
            self->CountGrep++;
        self->Filters.Data[kept++] = term;
    }
    self->Filters.Size = kept;
}
API ImGuiTextFilter* ImGuiTextFilter_ImGuiTextFilter(const char* default_filter)
{
    ImGuiTextFilter* filter = calloc(1, sizeof(ImGuiTextFilter));
    if (default_filter)
        strncpy(filter->InputBuf, default_filter, sizeof(filter->InputBuf) - 1);
    ImGuiTextFilter_Build(filter);
    return filter;
}
API void ImGuiTextFilter_destroy(ImGuiTextFilter* self) { release(&self->Filters); free(self); }
API bool ImGuiTextFilter_IsActive(ImGuiTextFilter* self) { return self->Filters.Size > 0; }
API void ImGuiTextFilter_Clear(ImGuiTextFilter* self)
{
    self->InputBuf[0] = 0;
    ImGuiTextFilter_Build(self);
}
API bool ImGuiTextFilter_PassFilter(ImGuiTextFilter* self, const char* text, const char* text_end)
{
    if (self->Filters.Size == 0)
        return true;
    if (!text)
        text = "";
    if (!text_end)
        text_end = text + strlen(text);
    for (int i = 0; i < self->Filters.Size; i++) {
        ImGuiTextRange term = self->Filters.Data[i];
        if (*term.b == '-') {
            if (contains_nocase(text, text_end, term.b + 1, term.e))
                return false;
        } else if (contains_nocase(text, text_end, term.b, term.e)) {
            return true;
        }
    }
    return self->CountGrep == 0;
}

/* ImColor */
static ImColor* new_color(float r, float g, float b, float a)
{
    ImColor* color = malloc(sizeof(ImColor));
    color->Value = (ImVec4) { r, g, b, a };
    return color;
}
API ImColor* ImColor_ImColor_Nil(void) { return new_color(0, 0, 0, 0); }
API ImColor* ImColor_ImColor_Float(float r, float g, float b, float a) { return new_color(r, g, b, a); }
API ImColor* ImColor_ImColor_Int(int r, int g, int b, int a) { return new_color(r / 255.0f, g / 255.0f, b / 255.0f, a / 255.0f); }
API ImColor* ImColor_ImColor_U32(ImU32 rgba)
{
    return ImColor_ImColor_Int(rgba & 0xFF, (rgba >> 8) & 0xFF, (rgba >> 16) & 0xFF, (rgba >> 24) & 0xFF);
}
API ImColor* ImColor_ImColor_Vec4(const ImVec4 col) { return new_color(col.x, col.y, col.z, col.w); }
API void ImColor_destroy(ImColor* self) { free(self); }
API void ImColor_SetHSV(ImColor* self, float h, float s, float v, float a)
{
    float r = v, g = v, b = v;
    if (s > 0) {
        float sector = fmodf(h, 1.0f) * 6.0f;
        int i = (int) sector;
        float f = sector - (float) i;
        float p = v * (1 - s), q = v * (1 - s * f), t = v * (1 - s * (1 - f));
        switch (i) {
            case 0: r = v; g = t; b = p; break;
            case 1: r = q; g = v; b = p; break;
            case 2: r = p; g = v; b = t; break;
            case 3: r = p; g = q; b = v; break;
            case 4: r = t; g = p; b = v; break;
            default: r = v; g = p; b = q; break;
        }
    }
    self->Value = (ImVec4) { r, g, b, a };
}
API void ImColor_HSV(ImColor* pOut, float h, float s, float v, float a) { ImColor_SetHSV(pOut, h, s, v, a); }

/* ImVector_ImWchar */
API ImVector_ImWchar* ImVector_ImWchar_create(void) { return calloc(1, sizeof(ImVector_ImWchar)); }
API void ImVector_ImWchar_destroy(ImVector_ImWchar* self) { release(self); free(self); }
API void ImVector_ImWchar_Init(ImVector_ImWchar* p) { memset(p, 0, sizeof(*p)); }
API void ImVector_ImWchar_UnInit(ImVector_ImWchar* p) { release(p); }

/* ImGuiListClipperRange: a range of item indices, or of positions converted to indices. */
API ImGuiListClipperRange ImGuiListClipperRange_FromIndices(int min, int max)
{
    ImGuiListClipperRange r = { min, max, false, 0, 0 };
    return r;
}
API ImGuiListClipperRange ImGuiListClipperRange_FromPositions(float y1, float y2, int off_min, int off_max)
{
    ImGuiListClipperRange r = { (int) y1, (int) y2, true, (signed char) off_min, (signed char) off_max };
    return r;
}

/* Font atlas alpha helpers: a 256-entry multiply table, applied to a rectangle of alpha8 pixels. */
API void igImFontAtlasBuildMultiplyCalcLookupTable(unsigned char out_table[256], float in_multiply_factor)
{
    for (int i = 0; i < 256; i++) {
        unsigned int v = (unsigned int) (i * in_multiply_factor);
        out_table[i] = (unsigned char) (v > 255 ? 255 : v);
    }
}
API void igImFontAtlasBuildMultiplyRectAlpha8(const unsigned char table[256], unsigned char* pixels, int x, int y, int w, int h, int stride)
{
    for (int j = 0; j < h; j++) {
        unsigned char* row = pixels + (y + j) * stride + x;
        for (int i = 0; i < w; i++)
            row[i] = table[row[i]];
    }
}

/* ImDrawListSharedData: a zeroed block of 536 bytes whose ArcFastVtx, at byte 72, holds the 48
 * points of the unit circle. */
API ImDrawListSharedData* ImDrawListSharedData_ImDrawListSharedData(void)
{
    ImDrawListSharedData* self = calloc(1, 536);
    ImVec2* arc = (ImVec2*) ((char*) self + 72);
    for (int i = 0; i < 48; i++)
        arc[i] = (ImVec2) { cosf(i * 6.28318531f / 48), sinf(i * 6.28318531f / 48) };
    return self;
}

/* Everything below needs a live context, frame, window, font atlas, renderer or OS window: it
 * does nothing and returns its empty value. A constructor returns a zeroed block of its struct's
 * size; X_destroy frees it. */

API ImDrawDataBuilder* ImDrawDataBuilder_ImDrawDataBuilder(void) { return calloc(1, 32); }
API void ImDrawDataBuilder_destroy(ImDrawDataBuilder* self) { free(self); }
API void ImDrawListSharedData_SetCircleTessellationMaxError(ImDrawListSharedData* self,float max_error) { }
API void ImDrawListSharedData_destroy(ImDrawListSharedData* self) { free(self); }
API ImGuiBoxSelectState* ImGuiBoxSelectState_ImGuiBoxSelectState(void) { return calloc(1, 104); }
API void ImGuiBoxSelectState_destroy(ImGuiBoxSelectState* self) { free(self); }
API ImGuiComboPreviewData* ImGuiComboPreviewData_ImGuiComboPreviewData(void) { return calloc(1, 48); }
API void ImGuiComboPreviewData_destroy(ImGuiComboPreviewData* self) { free(self); }
API void* ImGuiDataVarInfo_GetVarPtr(ImGuiDataVarInfo* self,void* parent) { return NULL; }
API ImGuiDockNode* ImGuiDockNode_ImGuiDockNode(ImGuiID id) { return calloc(1, 208); }
API bool ImGuiDockNode_IsDockSpace(ImGuiDockNode* self) { return false; }
API bool ImGuiDockNode_IsFloatingNode(ImGuiDockNode* self) { return false; }
API bool ImGuiDockNode_IsRootNode(ImGuiDockNode* self) { return false; }
API void ImGuiDockNode_destroy(ImGuiDockNode* self) { free(self); }
API ImGuiErrorRecoveryState* ImGuiErrorRecoveryState_ImGuiErrorRecoveryState(void) { return calloc(1, 22); }
API void ImGuiErrorRecoveryState_destroy(ImGuiErrorRecoveryState* self) { free(self); }
API void ImGuiIO_AddFocusEvent(ImGuiIO* self,bool focused) { }
API void ImGuiIO_AddInputCharacter(ImGuiIO* self,unsigned int c) { }
API void ImGuiIO_AddInputCharacterUTF16(ImGuiIO* self,ImWchar16 c) { }
API void ImGuiIO_AddInputCharactersUTF8(ImGuiIO* self,const char* str) { }
API void ImGuiIO_AddKeyAnalogEvent(ImGuiIO* self,ImGuiKey key,bool down,float v) { }
API void ImGuiIO_AddKeyEvent(ImGuiIO* self,ImGuiKey key,bool down) { }
API void ImGuiIO_AddMouseButtonEvent(ImGuiIO* self,int button,bool down) { }
API void ImGuiIO_AddMousePosEvent(ImGuiIO* self,float x,float y) { }
API void ImGuiIO_AddMouseSourceEvent(ImGuiIO* self,ImGuiMouseSource source) { }
API void ImGuiIO_AddMouseViewportEvent(ImGuiIO* self,ImGuiID id) { }
API void ImGuiIO_AddMouseWheelEvent(ImGuiIO* self,float wheel_x,float wheel_y) { }
API void ImGuiIO_ClearEventsQueue(ImGuiIO* self) { }
API void ImGuiIO_ClearInputKeys(ImGuiIO* self) { }
API void ImGuiIO_ClearInputMouse(ImGuiIO* self) { }
API ImGuiIO* ImGuiIO_ImGuiIO(void) { return calloc(1, 3000); }
API void ImGuiIO_SetAppAcceptingEvents(ImGuiIO* self,bool accepting_events) { }
API void ImGuiIO_SetKeyEventNativeData(ImGuiIO* self,ImGuiKey key,int native_keycode,int native_scancode,int native_legacy_index) { }
API void ImGuiIO_destroy(ImGuiIO* self) { free(self); }
API ImGuiInputEvent* ImGuiInputEvent_ImGuiInputEvent(void) { return calloc(1, 28); }
API void ImGuiInputEvent_destroy(ImGuiInputEvent* self) { free(self); }
API void ImGuiInputTextCallbackData_ClearSelection(ImGuiInputTextCallbackData* self) { }
API void ImGuiInputTextCallbackData_DeleteChars(ImGuiInputTextCallbackData* self,int pos,int bytes_count) { }
API bool ImGuiInputTextCallbackData_HasSelection(ImGuiInputTextCallbackData* self) { return false; }
API ImGuiInputTextCallbackData* ImGuiInputTextCallbackData_ImGuiInputTextCallbackData(void) { return calloc(1, 64); }
API void ImGuiInputTextCallbackData_InsertChars(ImGuiInputTextCallbackData* self,int pos,const char* text,const char* text_end) { }
API void ImGuiInputTextCallbackData_SelectAll(ImGuiInputTextCallbackData* self) { }
API void ImGuiInputTextCallbackData_destroy(ImGuiInputTextCallbackData* self) { free(self); }
API void ImGuiInputTextDeactivatedState_ClearFreeMemory(ImGuiInputTextDeactivatedState* self) { }
API ImGuiInputTextDeactivatedState* ImGuiInputTextDeactivatedState_ImGuiInputTextDeactivatedState(void) { return calloc(1, 24); }
API void ImGuiInputTextDeactivatedState_destroy(ImGuiInputTextDeactivatedState* self) { free(self); }
API void ImGuiInputTextState_ClearFreeMemory(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_ClearSelection(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_ClearText(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_CursorAnimReset(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_CursorClamp(ImGuiInputTextState* self) { }
API int ImGuiInputTextState_GetCursorPos(ImGuiInputTextState* self) { return 0; }
API int ImGuiInputTextState_GetSelectionEnd(ImGuiInputTextState* self) { return 0; }
API int ImGuiInputTextState_GetSelectionStart(ImGuiInputTextState* self) { return 0; }
API bool ImGuiInputTextState_HasSelection(ImGuiInputTextState* self) { return false; }
API ImGuiInputTextState* ImGuiInputTextState_ImGuiInputTextState(void) { return calloc(1, 112); }
API void ImGuiInputTextState_OnCharPressed(ImGuiInputTextState* self,unsigned int c) { }
API void ImGuiInputTextState_OnKeyPressed(ImGuiInputTextState* self,int key) { }
API void ImGuiInputTextState_ReloadUserBufAndKeepSelection(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_ReloadUserBufAndMoveToEnd(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_ReloadUserBufAndSelectAll(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_SelectAll(ImGuiInputTextState* self) { }
API void ImGuiInputTextState_destroy(ImGuiInputTextState* self) { free(self); }
API ImGuiKeyOwnerData* ImGuiKeyOwnerData_ImGuiKeyOwnerData(void) { return calloc(1, 12); }
API void ImGuiKeyOwnerData_destroy(ImGuiKeyOwnerData* self) { free(self); }
API ImGuiKeyRoutingData* ImGuiKeyRoutingData_ImGuiKeyRoutingData(void) { return calloc(1, 16); }
API void ImGuiKeyRoutingData_destroy(ImGuiKeyRoutingData* self) { free(self); }
API void ImGuiKeyRoutingTable_Clear(ImGuiKeyRoutingTable* self) { }
API ImGuiKeyRoutingTable* ImGuiKeyRoutingTable_ImGuiKeyRoutingTable(void) { return calloc(1, 344); }
API void ImGuiKeyRoutingTable_destroy(ImGuiKeyRoutingTable* self) { free(self); }
API ImGuiLastItemData* ImGuiLastItemData_ImGuiLastItemData(void) { return calloc(1, 80); }
API void ImGuiLastItemData_destroy(ImGuiLastItemData* self) { free(self); }
API ImGuiListClipperData* ImGuiListClipperData_ImGuiListClipperData(void) { return calloc(1, 40); }
API void ImGuiListClipperData_Reset(ImGuiListClipperData* self,ImGuiListClipper* clipper) { }
API void ImGuiListClipperData_destroy(ImGuiListClipperData* self) { free(self); }
API void ImGuiListClipper_Begin(ImGuiListClipper* self,int items_count,float items_height) { }
API void ImGuiListClipper_End(ImGuiListClipper* self) { }
API ImGuiListClipper* ImGuiListClipper_ImGuiListClipper(void) { return calloc(1, 48); }
API void ImGuiListClipper_IncludeItemByIndex(ImGuiListClipper* self,int item_index) { }
API void ImGuiListClipper_IncludeItemsByIndex(ImGuiListClipper* self,int item_begin,int item_end) { }
API void ImGuiListClipper_SeekCursorForItem(ImGuiListClipper* self,int item_index) { }
API bool ImGuiListClipper_Step(ImGuiListClipper* self) { return false; }
API void ImGuiListClipper_destroy(ImGuiListClipper* self) { free(self); }
API void ImGuiMenuColumns_CalcNextTotalWidth(ImGuiMenuColumns* self,bool update_offsets) { }
API float ImGuiMenuColumns_DeclColumns(ImGuiMenuColumns* self,float w_icon,float w_label,float w_shortcut,float w_mark) { return 0; }
API ImGuiMenuColumns* ImGuiMenuColumns_ImGuiMenuColumns(void) { return calloc(1, 28); }
API void ImGuiMenuColumns_Update(ImGuiMenuColumns* self,float spacing,bool window_reappearing) { }
API void ImGuiMenuColumns_destroy(ImGuiMenuColumns* self) { free(self); }
API ImGuiMultiSelectState* ImGuiMultiSelectState_ImGuiMultiSelectState(void) { return calloc(1, 40); }
API void ImGuiMultiSelectState_destroy(ImGuiMultiSelectState* self) { free(self); }
API void ImGuiMultiSelectTempData_Clear(ImGuiMultiSelectTempData* self) { }
API void ImGuiMultiSelectTempData_ClearIO(ImGuiMultiSelectTempData* self) { }
API ImGuiMultiSelectTempData* ImGuiMultiSelectTempData_ImGuiMultiSelectTempData(void) { return calloc(1, 96); }
API void ImGuiMultiSelectTempData_destroy(ImGuiMultiSelectTempData* self) { free(self); }
API void ImGuiNavItemData_Clear(ImGuiNavItemData* self) { }
API ImGuiNavItemData* ImGuiNavItemData_ImGuiNavItemData(void) { return calloc(1, 56); }
API void ImGuiNavItemData_destroy(ImGuiNavItemData* self) { free(self); }
API void ImGuiNextItemData_ClearFlags(ImGuiNextItemData* self) { }
API ImGuiNextItemData* ImGuiNextItemData_ImGuiNextItemData(void) { return calloc(1, 56); }
API void ImGuiNextItemData_destroy(ImGuiNextItemData* self) { free(self); }
API void ImGuiNextWindowData_ClearFlags(ImGuiNextWindowData* self) { }
API ImGuiNextWindowData* ImGuiNextWindowData_ImGuiNextWindowData(void) { return calloc(1, 160); }
API void ImGuiNextWindowData_destroy(ImGuiNextWindowData* self) { free(self); }
API ImGuiOldColumnData* ImGuiOldColumnData_ImGuiOldColumnData(void) { return calloc(1, 28); }
API void ImGuiOldColumnData_destroy(ImGuiOldColumnData* self) { free(self); }
API ImGuiOldColumns* ImGuiOldColumns_ImGuiOldColumns(void) { return calloc(1, 136); }
API void ImGuiOldColumns_destroy(ImGuiOldColumns* self) { free(self); }
API ImGuiOnceUponAFrame* ImGuiOnceUponAFrame_ImGuiOnceUponAFrame(void) { return calloc(1, 4); }
API void ImGuiOnceUponAFrame_destroy(ImGuiOnceUponAFrame* self) { free(self); }
API void ImGuiPayload_Clear(ImGuiPayload* self) { }
API ImGuiPayload* ImGuiPayload_ImGuiPayload(void) { return calloc(1, 64); }
API bool ImGuiPayload_IsDataType(ImGuiPayload* self,const char* type) { return false; }
API bool ImGuiPayload_IsDelivery(ImGuiPayload* self) { return false; }
API bool ImGuiPayload_IsPreview(ImGuiPayload* self) { return false; }
API void ImGuiPayload_destroy(ImGuiPayload* self) { free(self); }
API void ImGuiPlatformIO_Set_Platform_GetWindowPos(ImGuiPlatformIO* platform_io, void(*user_callback)(ImGuiViewport* vp, ImVec2* out_pos)) { }
API void ImGuiPlatformIO_Set_Platform_GetWindowSize(ImGuiPlatformIO* platform_io, void(*user_callback)(ImGuiViewport* vp, ImVec2* out_size)) { }
API ImGuiPopupData* ImGuiPopupData_ImGuiPopupData(void) { return calloc(1, 56); }
API void ImGuiPopupData_destroy(ImGuiPopupData* self) { free(self); }
API ImGuiPtrOrIndex* ImGuiPtrOrIndex_ImGuiPtrOrIndex_Int(int index) { return calloc(1, 16); }
API ImGuiPtrOrIndex* ImGuiPtrOrIndex_ImGuiPtrOrIndex_Ptr(void* ptr) { return calloc(1, 16); }
API void ImGuiPtrOrIndex_destroy(ImGuiPtrOrIndex* self) { free(self); }
API void ImGuiSelectionBasicStorage_ApplyRequests(ImGuiSelectionBasicStorage* self,ImGuiMultiSelectIO* ms_io) { }
API void ImGuiSelectionBasicStorage_Clear(ImGuiSelectionBasicStorage* self) { }
API bool ImGuiSelectionBasicStorage_Contains(ImGuiSelectionBasicStorage* self,ImGuiID id) { return false; }
API ImGuiID ImGuiSelectionBasicStorage_GetStorageIdFromIndex(ImGuiSelectionBasicStorage* self,int idx) { return 0; }
API ImGuiSelectionBasicStorage* ImGuiSelectionBasicStorage_ImGuiSelectionBasicStorage(void) { return calloc(1, 48); }
API void ImGuiSelectionBasicStorage_SetItemSelected(ImGuiSelectionBasicStorage* self,ImGuiID id,bool selected) { }
API void ImGuiSelectionBasicStorage_Swap(ImGuiSelectionBasicStorage* self,ImGuiSelectionBasicStorage* r) { }
API void ImGuiSelectionBasicStorage_destroy(ImGuiSelectionBasicStorage* self) { free(self); }
API ImGuiStyleMod* ImGuiStyleMod_ImGuiStyleMod_Float(ImGuiStyleVar idx,float v) { return calloc(1, 12); }
API ImGuiStyleMod* ImGuiStyleMod_ImGuiStyleMod_Int(ImGuiStyleVar idx,int v) { return calloc(1, 12); }
API ImGuiStyleMod* ImGuiStyleMod_ImGuiStyleMod_Vec2(ImGuiStyleVar idx,ImVec2 v) { return calloc(1, 12); }
API void ImGuiStyleMod_destroy(ImGuiStyleMod* self) { free(self); }
API ImGuiStyle* ImGuiStyle_ImGuiStyle(void) { return calloc(1, 1192); }
API void ImGuiStyle_ScaleAllSizes(ImGuiStyle* self,float scale_factor) { }
API void ImGuiStyle_destroy(ImGuiStyle* self) { free(self); }
API ImGuiTableColumnSortSpecs* ImGuiTableColumnSortSpecs_ImGuiTableColumnSortSpecs(void) { return calloc(1, 12); }
API void ImGuiTableColumnSortSpecs_destroy(ImGuiTableColumnSortSpecs* self) { free(self); }
API ImGuiTableSortSpecs* ImGuiTableSortSpecs_ImGuiTableSortSpecs(void) { return calloc(1, 16); }
API void ImGuiTableSortSpecs_destroy(ImGuiTableSortSpecs* self) { free(self); }
API bool ImGuiTextFilter_Draw(ImGuiTextFilter* self,const char* label,float width) { return false; }
API void ImGuiTextIndex_append(ImGuiTextIndex* self,const char* base,int old_size,int new_size) { }
API void ImGuiTextIndex_clear(ImGuiTextIndex* self) { }
API const char* ImGuiTextIndex_get_line_begin(ImGuiTextIndex* self,const char* base,int n) { return NULL; }
API const char* ImGuiTextIndex_get_line_end(ImGuiTextIndex* self,const char* base,int n) { return NULL; }
API int ImGuiTextIndex_size(ImGuiTextIndex* self) { return 0; }
API void ImGuiTypingSelectState_Clear(ImGuiTypingSelectState* self) { }
API ImGuiTypingSelectState* ImGuiTypingSelectState_ImGuiTypingSelectState(void) { return calloc(1, 104); }
API void ImGuiTypingSelectState_destroy(ImGuiTypingSelectState* self) { free(self); }
API ImGuiWindowClass* ImGuiWindowClass_ImGuiWindowClass(void) { return calloc(1, 32); }
API void ImGuiWindowClass_destroy(ImGuiWindowClass* self) { free(self); }
API void ImGui_ImplVulkanH_CreateOrResizeWindow(VkInstance instance,VkPhysicalDevice physical_device,VkDevice device,ImGui_ImplVulkanH_Window* wnd,uint32_t queue_family,const VkAllocationCallbacks* allocator,int w,int h,uint32_t min_image_count) { }
API void ImGui_ImplVulkanH_DestroyWindow(VkInstance instance,VkDevice device,ImGui_ImplVulkanH_Window* wnd,const VkAllocationCallbacks* allocator) { }
API int ImGui_ImplVulkanH_GetMinImageCountFromPresentMode(VkPresentModeKHR present_mode) { return 0; }
API VkDescriptorSet ImGui_ImplVulkan_AddTexture(VkSampler sampler,VkImageView image_view,VkImageLayout image_layout) { return 0; }
API bool ImGui_ImplVulkan_CreateFontsTexture(void) { return false; }
API void ImGui_ImplVulkan_DestroyFontsTexture(void) { }
API bool ImGui_ImplVulkan_Init(ImGui_ImplVulkan_InitInfo* info) { return false; }
API bool ImGui_ImplVulkan_LoadFunctions(PFN_vkVoidFunction(*loader_func)(const char* function_name,void* user_data),void* user_data) { return false; }
API void ImGui_ImplVulkan_NewFrame(void) { }
API void ImGui_ImplVulkan_RemoveTexture(VkDescriptorSet descriptor_set) { }
API void ImGui_ImplVulkan_RenderDrawData(ImDrawData* draw_data,VkCommandBuffer command_buffer,VkPipeline pipeline) { }
API void ImGui_ImplVulkan_SetMinImageCount(uint32_t min_image_count) { }
API void ImGui_ImplVulkan_Shutdown(void) { }
API void ImGui_ImplWin32_EnableAlphaCompositing(void* hwnd) { }
API void ImGui_ImplWin32_EnableDpiAwareness(void) { }
API float ImGui_ImplWin32_GetDpiScaleForHwnd(void* hwnd) { return 0; }
API float ImGui_ImplWin32_GetDpiScaleForMonitor(void* monitor) { return 0; }
API bool ImGui_ImplWin32_Init(void* hwnd) { return false; }
API bool ImGui_ImplWin32_InitForOpenGL(void* hwnd) { return false; }
API void ImGui_ImplWin32_NewFrame(void) { }
API void ImGui_ImplWin32_Shutdown(void) { }
API void igActivateItemByID(ImGuiID id) { }
API void igAddSettingsHandler(const ImGuiSettingsHandler* handler) { }
API bool igBeginBoxSelect(const ImRect scope_rect,ImGuiWindow* window,ImGuiID box_select_id,ImGuiMultiSelectFlags ms_flags) { return false; }
API bool igBeginChildEx(const char* name,ImGuiID id,const ImVec2 size_arg,ImGuiChildFlags child_flags,ImGuiWindowFlags window_flags) { return false; }
API void igBeginColumns(const char* str_id,int count,ImGuiOldColumnFlags flags) { }
API bool igBeginComboPopup(ImGuiID popup_id,const ImRect bb,ImGuiComboFlags flags) { return false; }
API bool igBeginComboPreview(void) { return false; }
API void igBeginDisabledOverrideReenable(void) { }
API void igBeginDockableDragDropSource(ImGuiWindow* window) { }
API void igBeginDockableDragDropTarget(ImGuiWindow* window) { }
API bool igBeginDragDropTargetCustom(const ImRect bb,ImGuiID id) { return false; }
API bool igBeginMenuEx(const char* label,const char* icon,bool enabled) { return false; }
API bool igBeginPopupEx(ImGuiID id,ImGuiWindowFlags extra_window_flags) { return false; }
API bool igBeginTabBarEx(ImGuiTabBar* tab_bar,const ImRect bb,ImGuiTabBarFlags flags) { return false; }
API bool igBeginTableEx(const char* name,ImGuiID id,int columns_count,ImGuiTableFlags flags,const ImVec2 outer_size,float inner_width) { return false; }
API bool igBeginTooltipEx(ImGuiTooltipFlags tooltip_flags,ImGuiWindowFlags extra_window_flags) { return false; }
API bool igBeginTooltipHidden(void) { return false; }
API bool igBeginViewportSideBar(const char* name,ImGuiViewport* viewport,ImGuiDir dir,float size,ImGuiWindowFlags window_flags) { return false; }
API void igCalcItemSize(ImVec2 *pOut,ImVec2 size,float default_w,float default_h) { }
API int igCalcTypematicRepeatAmount(float t0,float t1,float repeat_delay,float repeat_rate) { return 0; }
API float igCalcWrapWidthForPos(const ImVec2 pos,float wrap_pos_x) { return 0; }
API void igClearActiveID(void) { }
API void igClearDragDrop(void) { }
API void igClearIniSettings(void) { }
API void igClearWindowSettings(const char* name) { }
API void igClosePopupToLevel(int remaining,bool restore_focus_to_window_under_popup) { }
API void igClosePopupsExceptModals(void) { }
API void igClosePopupsOverWindow(ImGuiWindow* ref_window,bool restore_focus_to_window_under_popup) { }
API ImGuiKey igConvertSingleModFlagToKey(ImGuiKey key) { return 0; }
API ImGuiWindowSettings* igCreateNewWindowSettings(const char* name) { return NULL; }
API bool igDebugCheckVersionAndDataLayout(const char* version_str,size_t sz_io,size_t sz_style,size_t sz_vec2,size_t sz_vec4,size_t sz_drawvert,size_t sz_drawidx) { return false; }
API void igDebugFlashStyleColor(ImGuiCol idx) { }
API void igDebugLog(const char* fmt,...) { }
API void igDebugNodePlatformMonitor(ImGuiPlatformMonitor* monitor,const char* label,int idx) { }
API void igDebugNodeViewport(ImGuiViewportP* viewport) { }
API void igDebugNodeWindowSettings(ImGuiWindowSettings* settings) { }
API void igDebugNodeWindowsList(ImVector_ImGuiWindowPtr* windows,const char* label) { }
API void igDebugNodeWindowsListByBeginStackParent(ImGuiWindow** windows,int windows_size,ImGuiWindow* parent_in_begin_stack) { }
API void igDebugRenderKeyboardPreview(ImDrawList* draw_list) { }
API void igDebugRenderViewportThumbnail(ImDrawList* draw_list,ImGuiViewportP* viewport,const ImRect bb) { }
API void igDebugStartItemPicker(void) { }
API void igDebugTextEncoding(const char* text) { }
API void igDestroyPlatformWindow(ImGuiViewportP* viewport) { }
API void igDestroyPlatformWindows(void) { }
API ImGuiID igDockBuilderAddNode(ImGuiID node_id,ImGuiDockNodeFlags flags) { return 0; }
API void igDockBuilderCopyDockSpace(ImGuiID src_dockspace_id,ImGuiID dst_dockspace_id,ImVector_const_charPtr* in_window_remap_pairs) { }
API void igDockBuilderCopyNode(ImGuiID src_node_id,ImGuiID dst_node_id,ImVector_ImGuiID* out_node_remap_pairs) { }
API void igDockBuilderCopyWindowSettings(const char* src_name,const char* dst_name) { }
API void igDockBuilderDockWindow(const char* window_name,ImGuiID node_id) { }
API void igDockBuilderFinish(ImGuiID node_id) { }
API ImGuiDockNode* igDockBuilderGetCentralNode(ImGuiID node_id) { return NULL; }
API ImGuiDockNode* igDockBuilderGetNode(ImGuiID node_id) { return NULL; }
API void igDockBuilderRemoveNode(ImGuiID node_id) { }
API void igDockBuilderRemoveNodeChildNodes(ImGuiID node_id) { }
API void igDockBuilderRemoveNodeDockedWindows(ImGuiID node_id,bool clear_settings_refs) { }
API void igDockBuilderSetNodePos(ImGuiID node_id,ImVec2 pos) { }
API void igDockBuilderSetNodeSize(ImGuiID node_id,ImVec2 size) { }
API bool igDockContextCalcDropPosForDocking(ImGuiWindow* target,ImGuiDockNode* target_node,ImGuiWindow* payload_window,ImGuiDockNode* payload_node,ImGuiDir split_dir,bool split_outer,ImVec2* out_pos) { return false; }
API void igDockContextClearNodes(ImGuiContext* ctx,ImGuiID root_id,bool clear_settings_refs) { }
API void igDockContextEndFrame(ImGuiContext* ctx) { }
API ImGuiDockNode* igDockContextFindNodeByID(ImGuiContext* ctx,ImGuiID id) { return NULL; }
API ImGuiID igDockContextGenNodeID(ImGuiContext* ctx) { return 0; }
API void igDockContextInitialize(ImGuiContext* ctx) { }
API void igDockContextNewFrameUpdateDocking(ImGuiContext* ctx) { }
API void igDockContextNewFrameUpdateUndocking(ImGuiContext* ctx) { }
API void igDockContextProcessUndockNode(ImGuiContext* ctx,ImGuiDockNode* node) { }
API void igDockContextProcessUndockWindow(ImGuiContext* ctx,ImGuiWindow* window,bool clear_persistent_docking_ref) { }
API void igDockContextQueueDock(ImGuiContext* ctx,ImGuiWindow* target,ImGuiDockNode* target_node,ImGuiWindow* payload,ImGuiDir split_dir,float split_ratio,bool split_outer) { }
API void igDockContextQueueUndockNode(ImGuiContext* ctx,ImGuiDockNode* node) { }
API void igDockContextQueueUndockWindow(ImGuiContext* ctx,ImGuiWindow* window) { }
API void igDockContextRebuildNodes(ImGuiContext* ctx) { }
API void igDockContextShutdown(ImGuiContext* ctx) { }
API bool igDockNodeBeginAmendTabBar(ImGuiDockNode* node) { return false; }
API void igDockNodeEndAmendTabBar(void) { }
API int igDockNodeGetDepth(const ImGuiDockNode* node) { return 0; }
API ImGuiDockNode* igDockNodeGetRootNode(ImGuiDockNode* node) { return NULL; }
API ImGuiID igDockNodeGetWindowMenuButtonId(const ImGuiDockNode* node) { return 0; }
API bool igDockNodeIsInHierarchyOf(ImGuiDockNode* node,ImGuiDockNode* parent) { return false; }
API void igDockNodeWindowMenuHandler_Default(ImGuiContext* ctx,ImGuiDockNode* node,ImGuiTabBar* tab_bar) { }
API void igEndBoxSelect(const ImRect scope_rect,ImGuiMultiSelectFlags ms_flags) { }
API void igEndColumns(void) { }
API void igEndComboPreview(void) { }
API void igEndDisabledOverrideReenable(void) { }
API void igFindBestWindowPosForPopup(ImVec2 *pOut,ImGuiWindow* window) { }
API ImGuiWindow* igFindBlockingModal(ImGuiWindow* window) { return NULL; }
API ImGuiViewportP* igFindHoveredViewportFromPlatformWindowStack(const ImVec2 mouse_platform_pos) { return NULL; }
API ImGuiOldColumns* igFindOrCreateColumns(ImGuiWindow* window,ImGuiID id) { return NULL; }
API ImGuiSettingsHandler* igFindSettingsHandler(const char* type_name) { return NULL; }
API ImGuiViewport* igFindViewportByID(ImGuiID id) { return NULL; }
API ImGuiViewport* igFindViewportByPlatformHandle(void* platform_handle) { return NULL; }
API ImGuiWindowSettings* igFindWindowSettingsByID(ImGuiID id) { return NULL; }
API ImGuiWindowSettings* igFindWindowSettingsByWindow(ImGuiWindow* window) { return NULL; }
API ImGuiKeyChord igFixupKeyChord(ImGuiKeyChord key_chord) { return 0; }
API void igFocusItem(void) { }
API ImGuiID igGetActiveID(void) { return 0; }
API ImGuiBoxSelectState* igGetBoxSelectState(ImGuiID id) { return NULL; }
API float igGetColumnNormFromOffset(const ImGuiOldColumns* columns,float offset) { return 0; }
API float igGetColumnOffsetFromNorm(const ImGuiOldColumns* columns,float offset_norm) { return 0; }
API ImGuiID igGetColumnsID(const char* str_id,int count) { return 0; }
API ImGuiID igGetCurrentFocusScope(void) { return 0; }
API ImGuiTabBar* igGetCurrentTabBar(void) { return NULL; }
API ImGuiTable* igGetCurrentTable(void) { return NULL; }
API ImGuiID igGetFocusID(void) { return 0; }
API ImGuiID igGetHoveredID(void) { return 0; }
API ImGuiID igGetIDWithSeed_Int(int n,ImGuiID seed) { return 0; }
API ImGuiID igGetIDWithSeed_Str(const char* str_id_begin,const char* str_id_end,ImGuiID seed) { return 0; }
API ImGuiItemFlags igGetItemFlags(void) { return 0; }
API ImGuiItemStatusFlags igGetItemStatusFlags(void) { return 0; }
API const char* igGetKeyChordName(ImGuiKeyChord key_chord) { return NULL; }
API ImGuiKeyData* igGetKeyData_ContextPtr(ImGuiContext* ctx,ImGuiKey key) { return NULL; }
API ImGuiKeyData* igGetKeyData_Key(ImGuiKey key) { return NULL; }
API void igGetKeyMagnitude2d(ImVec2 *pOut,ImGuiKey key_left,ImGuiKey key_right,ImGuiKey key_up,ImGuiKey key_down) { }
API ImGuiID igGetKeyOwner(ImGuiKey key) { return 0; }
API ImGuiKeyOwnerData* igGetKeyOwnerData(ImGuiContext* ctx,ImGuiKey key) { return NULL; }
API ImGuiMouseCursor igGetMouseCursor(void) { return 0; }
API void igGetMouseDragDelta(ImVec2 *pOut,ImGuiMouseButton button,float lock_threshold) { }
API void igGetMousePosOnOpeningCurrentPopup(ImVec2 *pOut) { }
API ImGuiMultiSelectState* igGetMultiSelectState(ImGuiID id) { return NULL; }
API float igGetNavTweakPressedAmount(ImGuiAxis axis) { return 0; }
API void igGetPopupAllowedExtentRect(ImRect *pOut,ImGuiWindow* window) { }
API ImGuiKeyRoutingData* igGetShortcutRoutingData(ImGuiKeyChord key_chord) { return NULL; }
API const ImGuiStyleVarInfo* igGetStyleVarInfo(ImGuiStyleVar idx) { return NULL; }
API ImGuiWindow* igGetTopMostAndVisiblePopupModal(void) { return NULL; }
API ImGuiWindow* igGetTopMostPopupModal(void) { return NULL; }
API ImGuiTypingSelectRequest* igGetTypingSelectRequest(ImGuiTypingSelectFlags flags) { return NULL; }
API const ImGuiPlatformMonitor* igGetViewportPlatformMonitor(ImGuiViewport* viewport) { return NULL; }
API bool igGetWindowAlwaysWantOwnTabBar(ImGuiWindow* window) { return false; }
API ImGuiDockNode* igGetWindowDockNode(void) { return NULL; }
API void igImFontAtlasBuildFinish(ImFontAtlas* atlas) { }
API void igImFontAtlasBuildInit(ImFontAtlas* atlas) { }
API void igImFontAtlasBuildPackCustomRects(ImFontAtlas* atlas,void* stbrp_context_opaque) { }
API void igImFontAtlasBuildRender32bppRectFromString(ImFontAtlas* atlas,int x,int y,int w,int h,const char* in_str,char in_marker_char,unsigned int in_marker_pixel_value) { }
API void igImFontAtlasBuildRender8bppRectFromString(ImFontAtlas* atlas,int x,int y,int w,int h,const char* in_str,char in_marker_char,unsigned char in_marker_pixel_value) { }
API void igImFontAtlasBuildSetupFont(ImFontAtlas* atlas,ImFont* font,ImFontConfig* src,float ascent,float descent) { }
API const ImFontBuilderIO* igImFontAtlasGetBuilderForStbTruetype(void) { return NULL; }
API void igImFontAtlasUpdateConfigDataPointers(ImFontAtlas* atlas) { }
API ImGuiStoragePair* igImLowerBound(ImGuiStoragePair* in_begin,ImGuiStoragePair* in_end,ImGuiID key) { return NULL; }
API bool igIsActiveIdUsingNavDir(ImGuiDir dir) { return false; }
API bool igIsAliasKey(ImGuiKey key) { return false; }
API bool igIsClippedEx(const ImRect bb,ImGuiID id) { return false; }
API bool igIsDragDropActive(void) { return false; }
API bool igIsDragDropPayloadBeingAccepted(void) { return false; }
API bool igIsGamepadKey(ImGuiKey key) { return false; }
API bool igIsKeyChordPressed_InputFlags(ImGuiKeyChord key_chord,ImGuiInputFlags flags,ImGuiID owner_id) { return false; }
API bool igIsKeyDown_ID(ImGuiKey key,ImGuiID owner_id) { return false; }
API bool igIsKeyPressed_InputFlags(ImGuiKey key,ImGuiInputFlags flags,ImGuiID owner_id) { return false; }
API bool igIsKeyReleased_ID(ImGuiKey key,ImGuiID owner_id) { return false; }
API bool igIsKeyboardKey(ImGuiKey key) { return false; }
API bool igIsLRModKey(ImGuiKey key) { return false; }
API bool igIsLegacyKey(ImGuiKey key) { return false; }
API bool igIsMouseClicked_InputFlags(ImGuiMouseButton button,ImGuiInputFlags flags,ImGuiID owner_id) { return false; }
API bool igIsMouseDoubleClicked_ID(ImGuiMouseButton button,ImGuiID owner_id) { return false; }
API bool igIsMouseDown_ID(ImGuiMouseButton button,ImGuiID owner_id) { return false; }
API bool igIsMouseDragPastThreshold(ImGuiMouseButton button,float lock_threshold) { return false; }
API bool igIsMouseDragging(ImGuiMouseButton button,float lock_threshold) { return false; }
API bool igIsMouseKey(ImGuiKey key) { return false; }
API bool igIsMouseReleased_ID(ImGuiMouseButton button,ImGuiID owner_id) { return false; }
API bool igIsNamedKey(ImGuiKey key) { return false; }
API bool igIsNamedKeyOrMod(ImGuiKey key) { return false; }
API bool igIsPopupOpen_ID(ImGuiID id,ImGuiPopupFlags popup_flags) { return false; }
API bool igIsWindowContentHoverable(ImGuiWindow* window,ImGuiHoveredFlags flags) { return false; }
API bool igItemAdd(const ImRect bb,ImGuiID id,const ImRect* nav_bb,ImGuiItemFlags extra_flags) { return false; }
API bool igItemHoverable(const ImRect bb,ImGuiID id,ImGuiItemFlags item_flags) { return false; }
API void igItemSize_Rect(const ImRect bb,float text_baseline_y) { }
API void igItemSize_Vec2(const ImVec2 size,float text_baseline_y) { }
API void igKeepAliveID(ImGuiID id) { }
API void igLoadIniSettingsFromDisk(const char* ini_filename) { }
API void igLoadIniSettingsFromMemory(const char* ini_data,size_t ini_size) { }
API const char* igLocalizeGetMsg(ImGuiLocKey key) { return NULL; }
API void igLocalizeRegisterEntries(const ImGuiLocEntry* entries,int count) { }
API void igLogBegin(ImGuiLogFlags flags,int auto_open_depth) { }
API void igLogRenderedText(const ImVec2* ref_pos,const char* text,const char* text_end) { }
API void igLogSetNextTextDecoration(const char* prefix,const char* suffix) { }
API void igLogText(const char *fmt, ...) { }
API void igLogToBuffer(int auto_open_depth) { }
API void igMarkIniSettingsDirty_Nil(void) { }
API void igMarkIniSettingsDirty_WindowPtr(ImGuiWindow* window) { }
API void igMarkItemEdited(ImGuiID id) { }
API bool igMenuItemEx(const char* label,const char* icon,const char* shortcut,bool selected,bool enabled) { return false; }
API ImGuiKey igMouseButtonToKey(ImGuiMouseButton button) { return 0; }
API void igMultiSelectAddSetAll(ImGuiMultiSelectTempData* ms,bool selected) { }
API void igMultiSelectAddSetRange(ImGuiMultiSelectTempData* ms,bool selected,int range_dir,ImGuiSelectionUserData first_item,ImGuiSelectionUserData last_item) { }
API void igNavClearPreferredPosForAxis(ImGuiAxis axis) { }
API void igNavHighlightActivated(ImGuiID id) { }
API void igNavInitRequestApplyResult(void) { }
API void igNavInitWindow(ImGuiWindow* window,bool force_reinit) { }
API void igNavMoveRequestApplyResult(void) { }
API bool igNavMoveRequestButNoResultYet(void) { return false; }
API void igNavMoveRequestCancel(void) { }
API void igNavMoveRequestForward(ImGuiDir move_dir,ImGuiDir clip_dir,ImGuiNavMoveFlags move_flags,ImGuiScrollFlags scroll_flags) { }
API void igNavMoveRequestResolveWithLastItem(ImGuiNavItemData* result) { }
API void igNavMoveRequestResolveWithPastTreeNode(ImGuiNavItemData* result,ImGuiTreeNodeStackData* tree_node_data) { }
API void igNavMoveRequestSubmit(ImGuiDir move_dir,ImGuiDir clip_dir,ImGuiNavMoveFlags move_flags,ImGuiScrollFlags scroll_flags) { }
API void igNavMoveRequestTryWrapping(ImGuiWindow* window,ImGuiNavMoveFlags move_flags) { }
API void igNavRestoreHighlightAfterMove(void) { }
API void igNavUpdateCurrentWindowIsScrollPushableX(void) { }
API void igOpenPopupEx(ImGuiID id,ImGuiPopupFlags popup_flags) { }
API void igPopColumnsBackground(void) { }
API void igPopFocusScope(void) { }
API void igPushColumnClipRect(int column_index) { }
API void igPushColumnsBackground(void) { }
API void igPushFocusScope(ImGuiID id) { }
API void igPushMultiItemsWidths(int components,float width_full) { }
API void igPushOverrideID(ImGuiID id) { }
API void igRemoveSettingsHandler(const char* type_name) { }
API void igRenderDragDropTargetRect(const ImRect bb,const ImRect item_clip_rect) { }
API void igRenderPlatformWindowsDefault(void* platform_render_arg,void* renderer_render_arg) { }
API void igRenderText(ImVec2 pos,const char* text,const char* text_end,bool hide_text_after_hash) { }
API void igRenderTextWrapped(ImVec2 pos,const char* text,const char* text_end,float wrap_width) { }
API void igResetMouseDragDelta(ImGuiMouseButton button) { }
API void igSaveIniSettingsToDisk(const char* ini_filename) { }
API const char* igSaveIniSettingsToMemory(size_t* out_ini_size) { return NULL; }
API void igScrollToBringRectIntoView(ImGuiWindow* window,const ImRect rect) { }
API void igScrollToItem(ImGuiScrollFlags flags) { }
API void igScrollToRect(ImGuiWindow* window,const ImRect rect,ImGuiScrollFlags flags) { }
API void igScrollToRectEx(ImVec2 *pOut,ImGuiWindow* window,const ImRect rect,ImGuiScrollFlags flags) { }
API void igSetActiveID(ImGuiID id,ImGuiWindow* window) { }
API void igSetActiveIdUsingAllKeyboardKeys(void) { }
API void igSetCurrentViewport(ImGuiWindow* window,ImGuiViewportP* viewport) { }
API void igSetFocusID(ImGuiID id,ImGuiWindow* window) { }
API void igSetHoveredID(ImGuiID id) { }
API void igSetItemKeyOwner_InputFlags(ImGuiKey key,ImGuiInputFlags flags) { }
API void igSetKeyOwner(ImGuiKey key,ImGuiID owner_id,ImGuiInputFlags flags) { }
API void igSetKeyOwnersForKeyChord(ImGuiKeyChord key,ImGuiID owner_id,ImGuiInputFlags flags) { }
API void igSetLastItemData(ImGuiID item_id,ImGuiItemFlags item_flags,ImGuiItemStatusFlags status_flags,const ImRect item_rect) { }
API void igSetMouseCursor(ImGuiMouseCursor cursor_type) { }
API void igSetNavFocusScope(ImGuiID focus_scope_id) { }
API void igSetNavID(ImGuiID id,ImGuiNavLayer nav_layer,ImGuiID focus_scope_id,const ImRect rect_rel) { }
API void igSetNavWindow(ImGuiWindow* window) { }
API void igSetNextFrameWantCaptureMouse(bool want_capture_mouse) { }
API void igSetScrollFromPosX_WindowPtr(ImGuiWindow* window,float local_x,float center_x_ratio) { }
API void igSetScrollFromPosY_WindowPtr(ImGuiWindow* window,float local_y,float center_y_ratio) { }
API void igSetScrollX_WindowPtr(ImGuiWindow* window,float scroll_x) { }
API void igSetScrollY_WindowPtr(ImGuiWindow* window,float scroll_y) { }
API bool igSetShortcutRouting(ImGuiKeyChord key_chord,ImGuiInputFlags flags,ImGuiID owner_id) { return false; }
API void igSetWindowClipRectBeforeSetChannel(ImGuiWindow* window,const ImRect clip_rect) { }
API void igSetWindowDock(ImGuiWindow* window,ImGuiID dock_id,ImGuiCond cond) { }
API void igSetWindowViewport(ImGuiWindow* window,ImGuiViewportP* viewport) { }
API bool igShortcut_ID(ImGuiKeyChord key_chord,ImGuiInputFlags flags,ImGuiID owner_id) { return false; }
API void igShrinkWidths(ImGuiShrinkWidthItem* items,int count,float width_excess) { }
API void igTabBarAddTab(ImGuiTabBar* tab_bar,ImGuiTabItemFlags tab_flags,ImGuiWindow* window) { }
API void igTabBarCloseTab(ImGuiTabBar* tab_bar,ImGuiTabItem* tab) { }
API ImGuiTabItem* igTabBarFindMostRecentlySelectedTabForActiveWindow(ImGuiTabBar* tab_bar) { return NULL; }
API ImGuiTabItem* igTabBarFindTabByID(ImGuiTabBar* tab_bar,ImGuiID tab_id) { return NULL; }
API ImGuiTabItem* igTabBarFindTabByOrder(ImGuiTabBar* tab_bar,int order) { return NULL; }
API ImGuiTabItem* igTabBarGetCurrentTab(ImGuiTabBar* tab_bar) { return NULL; }
API const char* igTabBarGetTabName(ImGuiTabBar* tab_bar,ImGuiTabItem* tab) { return NULL; }
API int igTabBarGetTabOrder(ImGuiTabBar* tab_bar,ImGuiTabItem* tab) { return 0; }
API bool igTabBarProcessReorder(ImGuiTabBar* tab_bar) { return false; }
API void igTabBarQueueFocus_Str(ImGuiTabBar* tab_bar,const char* tab_name) { }
API void igTabBarQueueFocus_TabItemPtr(ImGuiTabBar* tab_bar,ImGuiTabItem* tab) { }
API void igTabBarQueueReorder(ImGuiTabBar* tab_bar,ImGuiTabItem* tab,int offset) { }
API void igTabBarQueueReorderFromMousePos(ImGuiTabBar* tab_bar,ImGuiTabItem* tab,ImVec2 mouse_pos) { }
API void igTabBarRemoveTab(ImGuiTabBar* tab_bar,ImGuiID tab_id) { }
API void igTabItemBackground(ImDrawList* draw_list,const ImRect bb,ImGuiTabItemFlags flags,ImU32 col) { }
API void igTabItemCalcSize_Str(ImVec2 *pOut,const char* label,bool has_close_button_or_unsaved_marker) { }
API void igTabItemCalcSize_WindowPtr(ImVec2 *pOut,ImGuiWindow* window) { }
API void igTableAngledHeadersRowEx(ImGuiID row_id,float angle,float max_label_width,const ImGuiTableHeaderData* data,int data_count) { }
API void igTableBeginApplyRequests(ImGuiTable* table) { }
API void igTableBeginCell(ImGuiTable* table,int column_n) { }
API bool igTableBeginContextMenuPopup(ImGuiTable* table) { return false; }
API void igTableBeginInitMemory(ImGuiTable* table,int columns_count) { }
API void igTableBeginRow(ImGuiTable* table) { }
API float igTableCalcMaxColumnWidth(const ImGuiTable* table,int column_n) { return 0; }
API void igTableDrawBorders(ImGuiTable* table) { }
API void igTableDrawDefaultContextMenu(ImGuiTable* table,ImGuiTableFlags flags_for_section_to_display) { }
API void igTableEndCell(ImGuiTable* table) { }
API void igTableEndRow(ImGuiTable* table) { }
API ImGuiTable* igTableFindByID(ImGuiID id) { return NULL; }
API void igTableFixColumnSortDirection(ImGuiTable* table,ImGuiTableColumn* column) { }
API void igTableGcCompactSettings(void) { }
API void igTableGcCompactTransientBuffers_TablePtr(ImGuiTable* table) { }
API void igTableGcCompactTransientBuffers_TableTempDataPtr(ImGuiTableTempData* table) { }
API ImGuiTableSettings* igTableGetBoundSettings(ImGuiTable* table) { return NULL; }
API void igTableGetCellBgRect(ImRect *pOut,const ImGuiTable* table,int column_n) { }
API const char* igTableGetColumnName_TablePtr(const ImGuiTable* table,int column_n) { return NULL; }
API ImGuiSortDirection igTableGetColumnNextSortDirection(ImGuiTableColumn* column) { return 0; }
API ImGuiID igTableGetColumnResizeID(ImGuiTable* table,int column_n,int instance_no) { return 0; }
API float igTableGetColumnWidthAuto(ImGuiTable* table,ImGuiTableColumn* column) { return 0; }
API float igTableGetHeaderAngledMaxLabelWidth(void) { return 0; }
API float igTableGetHeaderRowHeight(void) { return 0; }
API int igTableGetHoveredRow(void) { return 0; }
API ImGuiTableInstanceData* igTableGetInstanceData(ImGuiTable* table,int instance_no) { return NULL; }
API ImGuiID igTableGetInstanceID(ImGuiTable* table,int instance_no) { return 0; }
API void igTableLoadSettings(ImGuiTable* table) { }
API void igTableMergeDrawChannels(ImGuiTable* table) { }
API void igTableOpenContextMenu(int column_n) { }
API void igTablePopBackgroundChannel(void) { }
API void igTablePushBackgroundChannel(void) { }
API void igTableRemove(ImGuiTable* table) { }
API void igTableResetSettings(ImGuiTable* table) { }
API void igTableSaveSettings(ImGuiTable* table) { }
API void igTableSetColumnSortDirection(int column_n,ImGuiSortDirection sort_direction,bool append_to_sort_specs) { }
API void igTableSetColumnWidth(int column_n,float width) { }
API void igTableSetColumnWidthAutoAll(ImGuiTable* table) { }
API void igTableSetColumnWidthAutoSingle(ImGuiTable* table,int column_n) { }
API void igTableSettingsAddSettingsHandler(void) { }
API ImGuiTableSettings* igTableSettingsCreate(ImGuiID id,int columns_count) { return NULL; }
API ImGuiTableSettings* igTableSettingsFindByID(ImGuiID id) { return NULL; }
API void igTableSetupDrawChannels(ImGuiTable* table) { }
API void igTableSortSpecsBuild(ImGuiTable* table) { }
API void igTableSortSpecsSanitize(ImGuiTable* table) { }
API void igTableUpdateBorders(ImGuiTable* table) { }
API void igTableUpdateColumnsWeightFromWidth(ImGuiTable* table) { }
API void igTableUpdateLayout(ImGuiTable* table) { }
API void igTeleportMousePos(const ImVec2 pos) { }
API bool igTestKeyOwner(ImGuiKey key,ImGuiID owner_id) { return false; }
API bool igTestShortcutRouting(ImGuiKeyChord key_chord,ImGuiID owner_id) { return false; }
API int igTypingSelectFindBestLeadingMatch(ImGuiTypingSelectRequest* req,int items_count,const char*(*get_item_name_func)(void*,int),void* user_data) { return 0; }
API int igTypingSelectFindMatch(ImGuiTypingSelectRequest* req,int items_count,const char*(*get_item_name_func)(void*,int),void* user_data,int nav_item_idx) { return 0; }
API int igTypingSelectFindNextSingleCharMatch(ImGuiTypingSelectRequest* req,int items_count,const char*(*get_item_name_func)(void*,int),void* user_data,int nav_item_idx) { return 0; }
API void igUpdatePlatformWindows(void) { }
