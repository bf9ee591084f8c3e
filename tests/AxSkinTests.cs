/*
 * Checks two AxHost wrappers without a live ActiveX control. The first test subscribes a recording
 * handler to each of twelve AxSkin events. It then drives an AxSkinEventMulticaster built on that
 * control through each sink method. Each call must fire exactly one event, with the control as
 * sender and event args holding the call's values. The second test checks that AxSkinLabel
 * property reads and writes throw InvalidActiveXStateException of the matching invoke kind while
 * no control is attached, yet Font can still be set and read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ACTIVESKINLib;
using AxACTIVESKINLib;
using Xunit;

namespace Client.Tests
{
    // AxHost needs an X display under Mono: run under Xvfb.
    public class AxSkinTests
    {
        /// <summary>
        /// One empty class implements both interfaces, so the same type can stand in for a source
        /// and a screen buffer. The checks compare these with == on interface references, which is
        /// reference identity.
        /// </summary>
        private class SkinObject : ISkinObject, SkinImage
        {
        }

        [Fact]
        public void EachControlEventRaisesItsOwnAxSkinEventWithTheCallsValues()
        {
            var skin = new AxSkin();
            var raised = new List<Tuple<string, object, object>>();
            // Each record holds a tag, the sender and the args boxed to object, so all twelve
            // handlers share one tuple type. Tags such as Click and MouseDown drop the Event
            // suffix of the member names.
            skin.SkinEvent += (s, e) => raised.Add(Tuple.Create("SkinEvent", s, (object)e));
            skin.Render += (s, e) => raised.Add(Tuple.Create("Render", s, (object)e));
            skin.SkinTimer += (s, e) => raised.Add(Tuple.Create("SkinTimer", s, (object)e));
            skin.ClickEvent += (s, e) => raised.Add(Tuple.Create("Click", s, (object)e));
            skin.DblClick += (s, e) => raised.Add(Tuple.Create("DblClick", s, (object)e));
            skin.MouseDownEvent += (s, e) => raised.Add(Tuple.Create("MouseDown", s, (object)e));
            skin.MouseUpEvent += (s, e) => raised.Add(Tuple.Create("MouseUp", s, (object)e));
            skin.MouseIn += (s, e) => raised.Add(Tuple.Create("MouseIn", s, (object)e));
            skin.MouseOut += (s, e) => raised.Add(Tuple.Create("MouseOut", s, (object)e));
            skin.MouseMoveEvent += (s, e) => raised.Add(Tuple.Create("MouseMove", s, (object)e));
            skin.Scroll += (s, e) => raised.Add(Tuple.Create("Scroll", s, (object)e));
            skin.ScrollTrack += (s, e) => raised.Add(Tuple.Create("ScrollTrack", s, (object)e));
            // Built after every handler is attached, so each sink call below is recorded.
            var sink = new AxSkinEventMulticaster(skin);
            var source = new SkinObject();
            var image = new SkinObject();
            var left = (SkinMouse)1;
            var right = (SkinMouse)2;

            // Clears the log, runs one sink call and requires exactly one record. The args are
            // cast to T, so an args object of the wrong type throws. The event name is the failure
            // message of the value check.
            void Raises<T>(string name, Action call, Func<T, bool> carries)
            {
                raised.Clear();
                call();
                var only = Assert.Single(raised);
                Assert.Equal(name, only.Item1);
                Assert.Same(skin, only.Item2);
                Assert.True(carries((T)only.Item3), name);
            }

            // The numbers 3 to 14 are all distinct across the calls, so any argument landing in
            // the wrong field, such as x swapped with y, fails its predicate.
            Raises<_ISkinEvents_SkinEventEvent>("SkinEvent", () => sink.SkinEvent(source, "loaded"), e => e.source == source && e.eventName == "loaded");
            Raises<_ISkinEvents_RenderEvent>("Render", () => sink.Render(source, image, 3, 4), e => e.source == source && e.screenBuffer == image && e.positionX == 3 && e.positionY == 4);
            Raises<_ISkinEvents_SkinTimerEvent>("SkinTimer", () => sink.SkinTimer(source, 5, 6), e => e.source == source && e.sourceHWND == 5 && e.passedTime == 6);
            Raises<_ISkinEvents_ClickEvent>("Click", () => sink.Click(source), e => e.source == source);
            Raises<_ISkinEvents_DblClickEvent>("DblClick", () => sink.DblClick(source), e => e.source == source);
            Raises<_ISkinEvents_MouseDownEvent>("MouseDown", () => sink.MouseDown(source, left, 7, 8), e => e.source == source && e.button == left && e.x == 7 && e.y == 8);
            Raises<_ISkinEvents_MouseUpEvent>("MouseUp", () => sink.MouseUp(source, right, 9, 10), e => e.source == source && e.button == right && e.x == 9 && e.y == 10);
            Raises<_ISkinEvents_MouseInEvent>("MouseIn", () => sink.MouseIn(source), e => e.source == source);
            Raises<_ISkinEvents_MouseOutEvent>("MouseOut", () => sink.MouseOut(source), e => e.source == source);
            Raises<_ISkinEvents_MouseMoveEvent>("MouseMove", () => sink.MouseMove(source, 11, 12), e => e.source == source && e.x == 11 && e.y == 12);
            Raises<_ISkinEvents_ScrollEvent>("Scroll", () => sink.Scroll(source, 13), e => e.source == source && e.newPos == 13);
            Raises<_ISkinEvents_ScrollTrackEvent>("ScrollTrack", () => sink.ScrollTrack(source, 14), e => e.source == source && e.newPos == 14);
        }

        [Fact]
        public void LabelPropertiesThrowUntilTheControlIsAttachedButFontFallsBack()
        {
            var label = new AxSkinLabel();
            var get = AxHost.ActiveXInvokeKind.PropertyGet;
            var set = AxHost.ActiveXInvokeKind.PropertySet;

            // The getter throws before Assert.Equal runs, so the expected values inside these
            // lambdas are never compared; only the exception and its invoke kind are checked.
            NotAttached(get, () => Assert.Equal(0, label.hWnd));
            NotAttached(get, () => Assert.Null(label.Caption));
            NotAttached(set, () => label.Caption = "caption");
            NotAttached(get, () => Assert.Equal(default(SkinLabelAlignment), label.Alignment));
            NotAttached(set, () => label.Alignment = default(SkinLabelAlignment));
            NotAttached(get, () => Assert.False(label.CtlEnabled));
            NotAttached(set, () => label.CtlEnabled = true);

            // Font is set and read back on the same unattached control without an exception,
            // unlike the properties above.
            var font = new Font(FontFamily.GenericSansSerif, 13f, FontStyle.Bold);
            label.Font = font;
            Assert.Equal(font, label.Font);
        }

        /// <summary>
        /// Assert.Throws demands that exact exception type. The invoke kind is then read from the
        /// exception's one non-public instance field of type ActiveXInvokeKind, and Single fails
        /// the test if there is no such field or more than one.
        /// </summary>
        private static void NotAttached(AxHost.ActiveXInvokeKind kind, Action access)
        {
            var thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(access);
            var kindField = thrown.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(field => field.FieldType == typeof(AxHost.ActiveXInvokeKind));
            Assert.Equal(kind, kindField.GetValue(thrown));
        }
    }
}
