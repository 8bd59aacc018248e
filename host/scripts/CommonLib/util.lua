-- Sample common library: the error handler GameApp's calls report through, and a helper.
function debug.logerror(msg)
    print("lua error: " .. tostring(msg))
    return msg
end

function greeting(who)
    return "hello from " .. who
end
