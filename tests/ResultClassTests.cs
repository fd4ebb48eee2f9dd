/*
 * Builds each result class with no arguments and checks the default value of every field it
 * asserts on.
 */
using Xunit;

public class ResultClassTests
{
    [Fact]
    public void ResultClassesStartWithTheValuesTheirCommentsState()
    {
        var voices = new VoiceList();
        Assert.Equal(-1, voices.result);
        Assert.Empty(voices.voice_list);

        var custom = new CustomDataInfo();
        Assert.Equal(("", ""), (custom.senderid, custom.content));

        var remote = new OperateRemoteDeviceInfo();
        Assert.Equal(("", "", 0, 0), (remote.sender_id, remote.receiver_id, remote.operate_type, remote.result));

        var asr = new ASRDataInfo();
        // These defaults differ in kind: strings start empty but error_info starts null.
        Assert.Equal(("", null), (asr.voice_text_str, asr.error_info));

        var route = new AudioRouteClass();
        Assert.Equal((0, null, 0), (route.result, route.error_info, route.sub_type));

        var users = new UserClass();
        Assert.Equal((0, 0, 0), (users.AllUser, users.AccUser, users.ProxyUser));
    }
}
