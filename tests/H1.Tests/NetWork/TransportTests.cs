using System.Threading;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;
using Xunit;

namespace H1.Tests.NetWork
{
	public class TransportTests
	{
		// No answer: the time-out box shows only after HTTPManager's time-out; its OK sends the request
		// again, and the late answer to the first one is dropped.
		[Fact]
		public void AnUnansweredRequestShowsTheTimeOutBoxWhoseOkSendsItAgain()
		{
			using FakeServer server = new FakeServer();
			using ManualResetEventSlim release = new ManualResetEventSlim();
			server.Answer(10002, req =>
			{
				if (server.Requests(10002).Count == 1)
				{
					release.Wait(5000);
				}
				return new SCAskZoneList();
			});
			TestWorld.Reset();
			Transform camera = new GameObject("Camera").transform;
			new GameObject("Net").AddComponent<NetTickIns>();
			NetManager.instance.InitHttp(server.url);
			int calls = 0;
			bool done = false;

			NetManager.instance.SendHttp(10002, new CSAskZoneList(), (packet, ok) => { calls++; done = ok; });
			Assert.True(SpinWait.SpinUntil(() => server.Requests(10002).Count == 1, 5000));
			Engine.Step(HTTPManager.timeOut - 0.5f);
			Assert.Null(camera.GetComponentInChildren<MessageBoxController>());
			Engine.Step(1f);
			MessageBoxController box = camera.GetComponentInChildren<MessageBoxController>();
			Assert.Equal(LanguageTools.GetText(2801), box.mContent.text);

			box.mClick.GetComponent<UIButton>().OnClick();
			release.Set();
			TestWorld.RunUntil(() => calls > 0);

			Assert.Equal(2, server.Requests(10002).Count);
			Assert.Equal(1, calls);
			Assert.True(done);
		}
	}
}
